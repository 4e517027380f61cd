/*
 * Generic Dictionary subclass that adds no members of its own.
 */
using System.Collections.Generic;

namespace teltero.Collections
{
    public class ZalroniaDictionary<K, V> : Dictionary<K, V>
    {
    }
}
