/*
 * Wraps a list of Step entries under the key step.
 */
using teltero.Parsers;
using System.Collections.Generic;

namespace teltero.Models.CustomTransactionModel
{
    public class Steps
    {
        private List<Step> Step;
        /// <summary>
        /// This attribute makes Newtonsoft.Json use JNListConverter for this property instead of
        /// its default list handling.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(JNListConverter))]
        public List<Step> step
        {
            get { return this.Step; }
            set { this.Step = value; }
        }
    }
}
