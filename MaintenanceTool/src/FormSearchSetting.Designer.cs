namespace MaintenanceTool
{
    partial class FormSearchSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_IPFilter = new System.Windows.Forms.CheckBox();
            this.textBox_IPFilter = new System.Windows.Forms.TextBox();
            this.label_Example = new System.Windows.Forms.Label();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_IPFilter
            // 
            this.checkBox_IPFilter.AutoSize = true;
            this.checkBox_IPFilter.Location = new System.Drawing.Point(12, 14);
            this.checkBox_IPFilter.Name = "checkBox_IPFilter";
            this.checkBox_IPFilter.Size = new System.Drawing.Size(68, 17);
            this.checkBox_IPFilter.TabIndex = 0;
            this.checkBox_IPFilter.Text = "IP Filter";
            this.checkBox_IPFilter.UseVisualStyleBackColor = true;
            this.checkBox_IPFilter.CheckedChanged += new System.EventHandler(this.checkBox_IPFilter_CheckedChanged);
            // 
            // textBox_IPFilter
            // 
            this.textBox_IPFilter.Enabled = false;
            this.textBox_IPFilter.Location = new System.Drawing.Point(96, 12);
            this.textBox_IPFilter.MaxLength = 15;
            this.textBox_IPFilter.Name = "textBox_IPFilter";
            this.textBox_IPFilter.Size = new System.Drawing.Size(150, 20);
            this.textBox_IPFilter.TabIndex = 1;
            this.textBox_IPFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPFilter_KeyPress);
            // 
            // label_Example
            // 
            this.label_Example.AutoSize = true;
            this.label_Example.Location = new System.Drawing.Point(96, 38);
            this.label_Example.Name = "label_Example";
            this.label_Example.Size = new System.Drawing.Size(97, 13);
            this.label_Example.TabIndex = 2;
            this.label_Example.Text = "e.g. 192.168.*.*";
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(90, 64);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 23);
            this.button_Search.TabIndex = 3;
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(171, 64);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // FormSearchSetting
            // 
            this.AcceptButton = this.button_Search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(258, 99);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.label_Example);
            this.Controls.Add(this.textBox_IPFilter);
            this.Controls.Add(this.checkBox_IPFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSearchSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Setting";
            this.Load += new System.EventHandler(this.FormSearchSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_IPFilter;
        private System.Windows.Forms.TextBox textBox_IPFilter;
        private System.Windows.Forms.Label label_Example;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.Button button_Cancel;
    }
}
