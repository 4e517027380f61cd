/*
 * Maps a mouse Y coordinate, in the control's client coordinates, to the row of a DataGridView or
 * the item of a ListBox under it. Both methods return -1 when the point is not over a row or item.
 * Any exception is replaced by an Exception carrying a fixed message.
 */
using System;
using System.Windows.Forms;

namespace PriviTra
{
    public class GetRowIndex
    {
        /// <summary>
        /// 根据鼠标在DataGridView中的高度，确认行索引
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="mouseLocation_Y"></param>
        /// <returns></returns>
        public int GetRowIndexFromDataGridView(DataGridView dataGridView, int mouseLocation_Y)
        {
            try
            {
                //如果没有数据  
                if (dataGridView.FirstDisplayedScrollingRowIndex < 0)
                {
                    return -1;
                }
                //如果打开了头部文本并且鼠标在头部中
                if (dataGridView.ColumnHeadersVisible && mouseLocation_Y <= dataGridView.ColumnHeadersHeight)
                {
                    return -1;
                }
                //索引从第一个可见一行开始  
                int rowIndex = dataGridView.FirstDisplayedScrollingRowIndex;

                //数据中行的数量  
                int rowCount = dataGridView.DisplayedRowCount(true);

                //遍历行找到Y所在行  
                for (int index = 1; index <= rowCount;)
                {
                    if (dataGridView.Rows[rowIndex].Visible)
                    {
                        //获得行区域  
                        System.Drawing.Rectangle rect = dataGridView.GetRowDisplayRectangle(rowIndex, true);

                        // Top is inclusive and Bottom exclusive, so a pixel on a shared border
                        // belongs to the lower row.
                        if (rect.Top <= mouseLocation_Y && mouseLocation_Y < rect.Bottom)
                        {
                            return rowIndex;
                        }
                        index++;
                    }
                    rowIndex++;
                }
                return -1;
            }
            catch (System.Exception e)
            {
                throw new Exception("获得点击行索引出错");
            }
        }

        public int GetRowIndexFromListBox(ListBox listBox, int mouseLocation_Y)
        {
            try
            {
                // Items are counted from item 0 at the top, each ItemHeight tall, with no scroll
                // offset applied. A Y past the last item gives -1.
                int allHeight = listBox.ItemHeight * listBox.Items.Count;
                if (allHeight < mouseLocation_Y)
                {
                    return -1;
                }


                int i = 0;
                for (; i < listBox.Items.Count; i++)
                {
                    // Example: with ItemHeight 13, Y = 30 fails at i = 0 (13) and i = 1 (26) and
                    // stops at i = 2 (39). Y = 26 gives 1, so a border pixel belongs to the upper
                    // item.
                    if ((i + 1) * listBox.ItemHeight >= mouseLocation_Y)
                    {
                        break;
                    }
                }
                return i;
            }
            catch (System.Exception e)
            {
                throw new Exception("获得点击行索引出错");
            }
        }
    }
}
