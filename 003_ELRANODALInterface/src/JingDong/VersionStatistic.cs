namespace ELRANO.DALInterface.JingDong
{
    /// <summary>
    /// Per-version sales counts for one series.
    /// </summary>
    public class VersionStatistic
    {
        /// <summary>
        /// Identifier of the version want to query
        /// </summary>
        public long VersionId { get; set; }

        /// <summary>
        /// Amount sold of the version
        /// </summary>
        public int VersionSoldCount { get; set; }

        /// <summary>
        /// Amount selling of the version，
        /// only selling, after jingdong check, when online, 
        /// this count may increased to about equals to VersionSoldCount
        /// if user purchased the same goods
        /// </summary>
        public int VersionSellingCount { get; set; }
    }
}
