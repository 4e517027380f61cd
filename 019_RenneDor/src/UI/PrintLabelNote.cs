/*
 * Lets the user set how many labels to print for each product code whose count in dict is above 1.
 * Rows and origDict are filled together on load, and origDict keeps each original count as that
 * row's maximum. The radio buttons call Methord to reset every row either to its original count or
 * to 1. A cell edit is kept only when it is a whole number from 1 to the original count; otherwise
 * it is reverted. All changes are written straight into the caller's dictionary, and Cancel does
 * not undo them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenneDor.UI
{
    public partial class PrintLabelNote : Form
    {
        /// <summary>
        /// The caller's dictionary, edited in place so the caller reads back the chosen counts.
        /// </summary>
        private Dictionary<string, int> dict;
        /// <summary>
        /// Holds only the keys shown in the grid, each with its count at load time.
        /// </summary>
        private Dictionary<string, int> origDict = new Dictionary<string, int>();
        /// <summary>
        /// Left at its default of 0, which matches the first designer column.
        /// </summary>
        private int colIndexXuhao;
        private int colIndexGoodsNum = 1;
        private int colIndexCount = 2;

        public PrintLabelNote(Dictionary<string, int> _dict)
        {
            this.dict = _dict;
            InitializeComponent();
            this.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        }

        private void PrintLabelNote_Load(object sender, EventArgs e)
        {
            dgvPrintNote.Columns[colIndexXuhao].ReadOnly = true;
            dgvPrintNote.Columns[colIndexGoodsNum].ReadOnly = true;
            // The designer marks this column read-only, and it is opened for editing here.
            dgvPrintNote.Columns[colIndexCount].ReadOnly = false;
            int tempNum = 0;
            foreach (string key in dict.Keys)
            {
                if (dict[key] > 1)
                {
                    tempNum++;
                    dgvPrintNote.Rows.Add();
                    // tempNum is both the 1-based serial number and, minus one, the row just
                    // added. Example: {A:3, B:1, C:2} gives rows (1, A, 3) and (2, C, 2); B is
                    // skipped.
                    dgvPrintNote[colIndexXuhao, tempNum - 1].Value = tempNum;
                    dgvPrintNote[colIndexGoodsNum, tempNum - 1].Value = key;
                    dgvPrintNote[colIndexCount, tempNum - 1].Value = dict[key];
                    origDict[key] = dict[key];
                }
            }

            // This fires CheckedChanged, so Methord(true) writes the original counts back.
            this.rbPrintByAliCount.Checked = true;
        }

        private void Methord(bool byAliCount)
        {
            int count = 0;
            int rowCount = dgvPrintNote.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                if (byAliCount)
                {
                    // Every row's code is present in origDict because both were filled in the same
                    // loop.
                    count = origDict[dgvPrintNote[colIndexGoodsNum, i].Value.ToString()];
                }
                else
                {
                    count = 1;
                }
                dgvPrintNote[colIndexCount, i].Value = count;
                dict[dgvPrintNote[colIndexGoodsNum, i].Value.ToString()] = count;
            }
        }

        private void rbPrintByAliCount_CheckedChanged(object sender, EventArgs e)
        {
            this.Methord(this.rbPrintByAliCount.Checked);
        }

        private void dgvPrintNote_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //判断数据
            int count = dict[dgvPrintNote[colIndexGoodsNum, e.RowIndex].Value.ToString()];
            // The row's original count is the upper bound for any edit.
            int max = origDict[dgvPrintNote[colIndexGoodsNum, e.RowIndex].Value.ToString()];
            int num = -1;
            if (dgvPrintNote[e.ColumnIndex, e.RowIndex].Value != null)
            {
                if (int.TryParse(dgvPrintNote[e.ColumnIndex, e.RowIndex].Value.ToString(), out num))
                {
                    if (num >= 1 && num <= max)
                    {
                        dict[dgvPrintNote[colIndexGoodsNum, e.RowIndex].Value.ToString()] = num;
                    }
                    else
                    {
                        // Example: with max 3, entering 5, text, or an empty cell restores the
                        // last accepted count from dict.
                        dgvPrintNote[e.ColumnIndex, e.RowIndex].Value = count;
                    }
                }
                else
                {
                    dgvPrintNote[e.ColumnIndex, e.RowIndex].Value = count;
                }
            }
            else
            {
                dgvPrintNote[e.ColumnIndex, e.RowIndex].Value = count;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgvPrintNote_MouseLeave(object sender, EventArgs e)
        {
            // Clearing the current cell ends any edit in progress, which runs the CellEndEdit
            // check.
            dgvPrintNote.CurrentCell = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Counts already written to dict stay as they are.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
