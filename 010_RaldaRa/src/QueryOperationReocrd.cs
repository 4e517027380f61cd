/*
 * Holds search criteria for operation records and pages through them with
 * PrisaliaWebAPI.Statistic.GetOpearationRecordIn, reusing the static QueryELRANOGoods.accessToken.
 * A zero-based counter starts at -1, so the first NextPage requests page 0.
 * SetOperationRecordSeacch installs the criteria and rewinds the counter. It must run before any
 * paging, because GetData reads the stored criteria.
 */
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Response;
using ELRANO.Model.SearchView;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RaldaRa
{
    public class OperationRecordSeacch
    {

        public List<int> Types = new List<int>();
        private string keys;

        public string Keys
        {
            get { return keys; }
            set { keys = value; }
        }

        public DateTime StartTime;

        public DateTime EndTime;

        public int PageSize;

        public int Page;
    }

    public class QueryOperationRecords
    {
        private int currentPage = -1;
        private int responseNum = 0;//每页数量
        private int actualNum = 0;//常规搜索返回的数据

        private OperationRecordSeacch asc;


        public int CurrentPage
        {
            get
            {
                if (currentPage == 0 && actualNum == 0)
                {
                    return 0;
                }
                else
                {
                    return currentPage + 1;
                }
            }
        }

        private List<ELRANOOperationRecord> GetData(OperationRecordSeacch search)
        {
            var re = new List<ELRANOOperationRecord>();

            // Both times are sent as DateTime.ToString() text, so their format follows the current
            // culture.
            search.Page = currentPage;
            var records = PrisaliaWebAPI.Statistic.GetOpearationRecordIn(search.Types,
                search.StartTime.ToString(),
                search.EndTime.ToString(),
                search.Page, search.PageSize,search.Keys,QueryELRANOGoods.accessToken);
            if (records.Success)
            {
                re = records.Records;
            }

            // A failed request yields an empty list and a count of 0, which makes HasNextPage
            // false unless PageSize is 0 or less.
            actualNum = re.Count;

            Console.WriteLine("正常请求条数：" + re.Count);
            return re;
        }

        public List<ELRANOOperationRecord> NextPage()
        {
            List<ELRANOOperationRecord> has = new List<ELRANOOperationRecord>();

            currentPage++;
            has = GetData(asc);


            return has;
        }

        public List<ELRANOOperationRecord> PreviousPage()
        {
            List<ELRANOOperationRecord> has = new List<ELRANOOperationRecord>();

            currentPage--;
            // Below page 0 no request is made and an empty list is returned, but the counter stays
            // decremented.
            if (currentPage >= 0)
                   has = GetData(asc);

            return has;
        }

        public bool HasNextPage()
        {
            // Uses >=, so 10 records with PageSize 10 gives true, as does any count when PageSize
            // is 0.
            if (actualNum >= responseNum)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool HasPreviousPage()
        {
            if (currentPage > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public OperationRecordSeacch SetOperationRecordSeacch
        {
            set
            {
                // Clears the last count and rewinds to -1 so the next NextPage starts again at
                // page 0.
                actualNum = 0;
                currentPage = -1;
                responseNum = value.PageSize;
                asc = value;
                

            }
        }
    }
}
