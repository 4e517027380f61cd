/*
 * Holds seven string figures tied to one lWarehouse value. There is no logic, so every figure
 * stays exactly as set, or null if never set.
 */
namespace teltero.Models.CustomSwlModel
{
    public class InventoryGetResultDataRes
    {
        private string LWarehouse;
        public string lWarehouse
        {
            get { return LWarehouse; }
            set { LWarehouse = value; }
        }
        /// <summary>
        /// The stock figures are strings. Nothing here checks that they are numeric or ties
        /// totalInven to goodInven, badInven or the freeze values, so any sum must be parsed and
        /// checked by the caller.
        /// </summary>
        private string TotalInven;
        public string totalInven
        {
            get { return TotalInven; }
            set { TotalInven = value; }
        }
        private string GoodInven;
        public string goodInven
        {
            get { return GoodInven; }
            set { GoodInven = value; }
        }
        private string BadInven;
        public string badInven
        {
            get { return BadInven; }
            set { BadInven = value; }
        }
        private string GFreezeInven;
        public string gFreezeInven
        {
            get { return GFreezeInven; }
            set { GFreezeInven = value; }
        }
        private string BFreezeInven;
        public string bFreezeInven
        {
            get { return BFreezeInven; }
            set { BFreezeInven = value; }
        }
        private string ImsInventory;
        public string imsInventory
        {
            get { return ImsInventory; }
            set { ImsInventory = value; }
        }
    }
}
