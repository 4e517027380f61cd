using System;

namespace PriteRo {
    /// <summary>
    /// Records carried by the protocol's requests and responses; nothing reads their members yet.
    /// </summary>
    [Serializable]
    public class Product {
    }

    [Serializable]
    public class PKProduct {
    }

    [Serializable]
    public class Friend {
    }
}
