using System.Windows.Forms;

namespace RenriVik.UI
{
    partial class RecordSearchPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.TimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.TimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.lblBeginTime = new System.Windows.Forms.Label();
            this.cbOperationType = new System.Windows.Forms.ComboBox();
            this.lblOperationType = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TimePickerEnd
            // 
            this.TimePickerEnd.Location = new System.Drawing.Point(549, 10);
            this.TimePickerEnd.Name = "TimePickerEnd";
            this.TimePickerEnd.Size = new System.Drawing.Size(128, 21);
            this.TimePickerEnd.TabIndex = 16;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(489, 14);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblEndTime.TabIndex = 15;
            this.lblEndTime.Text = "结束时间";
            // 
            // TimePickerBegin
            // 
            this.TimePickerBegin.Location = new System.Drawing.Point(354, 10);
            this.TimePickerBegin.Name = "TimePickerBegin";
            this.TimePickerBegin.Size = new System.Drawing.Size(128, 21);
            this.TimePickerBegin.TabIndex = 14;
            // 
            // lblBeginTime
            // 
            this.lblBeginTime.AutoSize = true;
            this.lblBeginTime.Location = new System.Drawing.Point(294, 14);
            this.lblBeginTime.Name = "lblBeginTime";
            this.lblBeginTime.Size = new System.Drawing.Size(53, 12);
            this.lblBeginTime.TabIndex = 13;
            this.lblBeginTime.Text = "开始时间";
            // 
            // cbOperationType
            // 
            this.cbOperationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperationType.FormattingEnabled = true;
            this.cbOperationType.Location = new System.Drawing.Point(225, 10);
            this.cbOperationType.Name = "cbOperationType";
            this.cbOperationType.Size = new System.Drawing.Size(63, 20);
            this.cbOperationType.TabIndex = 12;
            // 
            // lblOperationType
            // 
            this.lblOperationType.AutoSize = true;
            this.lblOperationType.Location = new System.Drawing.Point(166, 14);
            this.lblOperationType.Name = "lblOperationType";
            this.lblOperationType.Size = new System.Drawing.Size(53, 12);
            this.lblOperationType.TabIndex = 11;
            this.lblOperationType.Text = "操作类型";
            // 
            // tbNumber
            // 
            this.tbNumber.AcceptsReturn = true;
            this.tbNumber.Location = new System.Drawing.Point(47, 10);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(100, 21);
            this.tbNumber.TabIndex = 10;
            this.tbNumber.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbNumber_PreviewKeyDown);
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(3, 14);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(41, 12);
            this.lbNumber.TabIndex = 9;
            this.lbNumber.Text = "关键字";
            // 
            // RecordSearchPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.TimePickerEnd);
            this.Controls.Add(this.lblEndTime);
            this.Controls.Add(this.TimePickerBegin);
            this.Controls.Add(this.lblBeginTime);
            this.Controls.Add(this.cbOperationType);
            this.Controls.Add(this.lblOperationType);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.lbNumber);
            this.Name = "RecordSearchPanel";
            this.Size = new System.Drawing.Size(684, 41);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DateTimePicker TimePickerEnd;
        private Label lblEndTime;
        private DateTimePicker TimePickerBegin;
        private Label lblBeginTime;
        private ComboBox cbOperationType;
        private Label lblOperationType;
        private TextBox tbNumber;
        private Label lbNumber;       



    }
}
