namespace RaldaRa
{
    /// <summary>A key with the time it was asked for, sent as a request's DynamicData.</summary>
    public class KeyTimePair<TKey, TTime>
    {
        public KeyTimePair(TKey key, TTime time)
        {
            Key = key;
            Time = time;
        }

        public TKey Key { get; set; }
        public TTime Time { get; set; }
    }
}
