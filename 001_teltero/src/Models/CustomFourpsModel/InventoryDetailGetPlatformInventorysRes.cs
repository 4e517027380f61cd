using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// InventoryDetailGetPlatformInventorysRes Data Structure.
    /// </summary>
    [Serializable]
    public class InventoryDetailGetPlatformInventorysRes
    {
        
        /// <summary>
        /// Platform codes are numeric strings, for example "2". Match them as text.
        /// </summary>
        private string PlatformCode;
        /// <summary>
        /// 平台编码------京东1：3、SN1：8、天猫：2、淘宝2：6、1号店：4
        /// First added in version 1.0..
        /// </summary>
        public string platformCode {get{return this.PlatformCode;} set{this.PlatformCode = value;}}
        
        /// <summary>
        /// The property name keeps the spelling allotInventroy. Changing it would alter the key.
        /// </summary>
        private string AllotInventroy;
        /// <summary>
        /// 分配库存 positive_real_number
        /// First added in version 1.0..
        /// </summary>
        public string allotInventroy {get{return this.AllotInventroy;} set{this.AllotInventroy = value;}}
        
        private string LockInventory;
        /// <summary>
        /// 锁定库存 positive_real_number
        /// First added in version 1.0..
        /// </summary>
        public string lockInventory {get{return this.LockInventory;} set{this.LockInventory = value;}}
        
    }
}
