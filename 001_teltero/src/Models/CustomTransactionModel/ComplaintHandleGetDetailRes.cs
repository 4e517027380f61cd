namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// One record in a complaint handling log. Its role values, lengths and time format are listed
    /// on the fields.
    /// </summary>
    public class ComplaintHandleGetDetailRes
    {
        /// <summary>
        /// 【字段含义】
        ///记录角色
        ///【取值范围】
        ///USER  买家，  HUMAN 客服，SUPPL_USER 供应商 ，OPERATOR 运营人员
        ///【最大长度】
        ///16
        /// </summary>
        private string RecordRole;
        public string recordRole
        {
            get { return RecordRole; }
            set { RecordRole = value; }
        }
        /// <summary>
        /// 【字段含义】
        ///记录内容
        ///【最大长度】
        ///8192
        /// </summary>
        private string RecordText;
        public string recordText
        {
            get { return RecordText; }
            set { RecordText = value; }
        }
        /// <summary>
        /// recordImg has no length or format notes, unlike the other fields.
        /// </summary>
        private string RecordImg;
        public string recordImg
        {
            get { return RecordImg; }
            set { RecordImg = value; }
        }
        /// <summary>
        /// 【字段含义】
        ///记录时间
        ///【最大长度】
        ///20
        ///【格式说明】
        ///格式：yyyy-MM-dd HH:mm:ss
        /// </summary>
        private string RecordTime;
        public string recordTime
        {
            get { return RecordTime; }
            set { RecordTime = value; }
        }
    }
}
