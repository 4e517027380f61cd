/*
 * Holds one status entry, with statusTime and statusContent both kept as strings. Because the time
 * is text, ordering entries by it requires the caller to parse it.
 */
namespace teltero.Models.CustomTransactionModel
{
    public class Step
    {
        private string StatuSTime;
        public string statusTime
        {
            get { return this.StatuSTime; }
            set { this.StatuSTime = value; }
        }
        private string StatuSContent;
        public string statusContent
        {
            get { return this.StatuSContent; }
            set { this.StatuSContent = value; }
        }
    }
}
