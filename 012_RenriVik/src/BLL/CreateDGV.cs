/*
 * Builds a DataGridView that lists goods for printing, with one row per ELRANOGoodsForPrint and
 * nine columns. The constructor fills two lookups keyed by column name: one gives the column's
 * position and the other its Chinese header. Create adds the columns first and the rows second.
 * AddRows then writes each cell by looking up its position from the column name. Those positions
 * are correct only because AddColumns adds the columns in the same order as the index fields
 * number them, from 0 to 8.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenriVik.BLL
{
    public class CreateDGV
    {
        /// <summary>
        /// Maps each column name to its zero-based position. AddRows and AddColumns use it to
        /// address cells and widths, so each value must match the order in which AddColumns adds
        /// that column.
        /// </summary>
        private Dictionary<string,int> dictColAndIndex;
        private Dictionary<string,string> dictColAndChinese;

        /// <summary>
        /// Stays at the int default of 0, so the serial-number column is the first column. The
        /// check at the end of AddRows relies on this when it reads column 0.
        /// </summary>
        private int indexNumber ;
        private string colNumber="colNumber";
        private string chineseNumber="序号";

        private int indexGoodsNum = 1;
        private string colGoodsNum = "colGoodsNum";
        private string chineseGoodsNum = "编号";

        private int indexName = 2;
        private string colName = "colName";
        private string chineseName = "货品名称";

        private int indexCount = 3;
        private string colCount = "colCount";
        private string chineseCount = "数量";

        private int indexWeight = 4;
        private string colWeight = "colWeight";
        private string chineseWeight = "重量";

        private int indexLabelPrice = 5;
        private string colLabelPrice = "colLabelPrice";
        private string chineseLabelPrice = "标签价";

        private int indexSalePrice = 6;
        private string colSalePrice = "colSalePrice";
        private string chineseSalePrice = "销售价";

        private int indexAccount = 7;
        private string colAccount = "colAccount";
        private string chineseAccount = "折扣";

        private int indexDealPrice = 8;
        private string colDealPrice = "colDealPrice";
        private string chineseDealPrice = "结算价";

        /// <summary>
        /// Both lookups use the same nine keys. Dictionary.Add throws on a duplicate key, so two
        /// col fields with the same text would make the constructor fail.
        /// </summary>
        public CreateDGV()
        {
            //************字典初始化*************
            dictColAndIndex = new Dictionary<string, int>();
            dictColAndIndex.Add(this.colGoodsNum, this.indexGoodsNum);
            dictColAndIndex.Add(this.colNumber, this.indexNumber);
            dictColAndIndex.Add(this.colName, this.indexName);
            dictColAndIndex.Add(this.colCount, this.indexCount);
            dictColAndIndex.Add(this.colWeight, this.indexWeight);
            dictColAndIndex.Add(this.colLabelPrice, this.indexLabelPrice);
            dictColAndIndex.Add(this.colSalePrice, this.indexSalePrice);
            dictColAndIndex.Add(this.colAccount, this.indexAccount);
            dictColAndIndex.Add(this.colDealPrice, this.indexDealPrice);
            dictColAndChinese = new Dictionary<string, string>();
            dictColAndChinese.Add(this.colGoodsNum, this.chineseGoodsNum);
            dictColAndChinese.Add(this.colNumber, this.chineseNumber);
            dictColAndChinese.Add(this.colName, this.chineseName);
            dictColAndChinese.Add(this.colCount, this.chineseCount);
            dictColAndChinese.Add(this.colWeight, this.chineseWeight);
            dictColAndChinese.Add(this.colLabelPrice, this.chineseLabelPrice);
            dictColAndChinese.Add(this.colSalePrice, this.chineseSalePrice);
            dictColAndChinese.Add(this.colAccount, this.chineseAccount);
            dictColAndChinese.Add(this.colDealPrice, this.chineseDealPrice);
        }

        public DataGridView Create(List<ELRANOGoodsForPrint> list)
        {
            DataGridView dgv = new DataGridView();
            // Turns off the blank entry row a DataGridView otherwise shows at the bottom, so the
            // row count equals the number of goods.
            dgv.AllowUserToAddRows = false;

            AddColumns(dgv);
            // Columns must exist before rows are added, because AddRows writes cells by column
            // position.
            AddRows(dgv, list);

            return dgv;
        }

        private void AddRows(DataGridView dgv, List<ELRANOGoodsForPrint> list)
        {
            dgv.Rows.Clear();
            int rowNum = list.Count;
            // Creates all rows in one call. With three goods, rows 0 to 2 are created and their
            // serial column later gets 1, 2 and 3.
            dgv.Rows.Add(rowNum);
            
            // One converter instance is reused for every row. Each iteration resets it with
            // SetELRANOGoodsBase before reading values from it.
            SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne elranoGoodsBaseToOne = new SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne();
            for (int i = 0; i < rowNum; i++)
            {
                elranoGoodsBaseToOne.SetELRANOGoodsBase(list[i].Goods);

                dgv[this.dictColAndIndex[this.colNumber],i].Value = i+1;
                // Goods number, name, weight and label price come from the base goods through the
                // converter. Count, sale price, discount and settlement price come straight from
                // the print entry.
                dgv[this.dictColAndIndex[this.colGoodsNum],i].Value = elranoGoodsBaseToOne.GoodsNumber;
                dgv[this.dictColAndIndex[this.colName],i].Value = elranoGoodsBaseToOne.GoodsName;
                dgv[this.dictColAndIndex[this.colCount],i].Value = list[i].SaleCount;
                dgv[this.dictColAndIndex[this.colWeight],i].Value = elranoGoodsBaseToOne.GoodsWeight;
                dgv[this.dictColAndIndex[this.colLabelPrice],i].Value = elranoGoodsBaseToOne.LabelPrice;
                dgv[this.dictColAndIndex[this.colSalePrice],i].Value = list[i].SalePrice;
                dgv[this.dictColAndIndex[this.colAccount],i].Value = list[i].Account;
                dgv[this.dictColAndIndex[this.colDealPrice],i].Value = list[i].DealPrice;
            }

            //dgv里的最后一行的colNumber总是为空，这个地方貌似有bug，只能手动删除
            if (dgv[0, dgv.Rows.Count - 1].Value == null)
            {
                // Every row filled by the loop has i+1 in column 0, so a null there can only be on
                // a row the loop did not write.
                dgv.Rows.RemoveAt(dgv.Rows.Count - 1);
            }
        }

        /// <summary>
        /// Widths are set only after all nine columns exist, and each is looked up by position
        /// through dictColAndIndex.
        /// </summary>
        private void AddColumns(DataGridView dgv)
        {
            //增加column
            dgv.Columns.Add(this.colNumber, this.dictColAndChinese[this.colNumber]);
            dgv.Columns.Add(this.colGoodsNum, this.dictColAndChinese[this.colGoodsNum]);
            dgv.Columns.Add(this.colName, this.dictColAndChinese[this.colName]);
            dgv.Columns.Add(this.colCount, this.dictColAndChinese[this.colCount]);
            dgv.Columns.Add(this.colWeight, this.dictColAndChinese[this.colWeight]);
            dgv.Columns.Add(this.colLabelPrice, this.dictColAndChinese[this.colLabelPrice]);
            dgv.Columns.Add(this.colSalePrice, this.dictColAndChinese[this.colSalePrice]);
            dgv.Columns.Add(this.colAccount, this.dictColAndChinese[this.colAccount]);
            dgv.Columns.Add(this.colDealPrice, this.dictColAndChinese[this.colDealPrice]);
            //修改column的宽度
            dgv.Columns[this.dictColAndIndex[this.colNumber]].Width = 70;
            dgv.Columns[this.dictColAndIndex[this.colGoodsNum]].Width = 120;
            dgv.Columns[this.dictColAndIndex[this.colName]].Width = 100;
            dgv.Columns[this.dictColAndIndex[this.colCount]].Width = 50;
            dgv.Columns[this.dictColAndIndex[this.colWeight]].Width = 50;
            dgv.Columns[this.dictColAndIndex[this.colLabelPrice]].Width = 70;
            dgv.Columns[this.dictColAndIndex[this.colSalePrice]].Width = 70;
            dgv.Columns[this.dictColAndIndex[this.colAccount]].Width = 50;
            dgv.Columns[this.dictColAndIndex[this.colDealPrice]].Width = 70;
        }
    }
}
