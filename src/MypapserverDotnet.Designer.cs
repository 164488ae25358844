namespace MyPAPServer
{
    partial class MypapserverDotnet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.appDirTextBox = new System.Windows.Forms.TextBox();
            this.portTextBox = new System.Windows.Forms.TextBox();
            this.vrootTextBox = new System.Windows.Forms.TextBox();
            this.browseLink = new System.Windows.Forms.LinkLabel();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Application folder:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Virtual root:";
            // 
            // appDirTextBox
            // 
            this.appDirTextBox.Location = new System.Drawing.Point(120, 12);
            this.appDirTextBox.Name = "appDirTextBox";
            this.appDirTextBox.Size = new System.Drawing.Size(200, 20);
            this.appDirTextBox.TabIndex = 1;
            // 
            // portTextBox
            // 
            this.portTextBox.Location = new System.Drawing.Point(120, 38);
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new System.Drawing.Size(200, 20);
            this.portTextBox.TabIndex = 3;
            // 
            // vrootTextBox
            // 
            this.vrootTextBox.Location = new System.Drawing.Point(120, 64);
            this.vrootTextBox.Name = "vrootTextBox";
            this.vrootTextBox.Size = new System.Drawing.Size(200, 20);
            this.vrootTextBox.TabIndex = 5;
            // 
            // browseLink
            // 
            this.browseLink.AutoSize = true;
            this.browseLink.Location = new System.Drawing.Point(12, 95);
            this.browseLink.Name = "browseLink";
            this.browseLink.Size = new System.Drawing.Size(0, 13);
            this.browseLink.TabIndex = 6;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(245, 90);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // MypapserverDotnet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 125);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.browseLink);
            this.Controls.Add(this.vrootTextBox);
            this.Controls.Add(this.portTextBox);
            this.Controls.Add(this.appDirTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "MypapserverDotnet";
            this.Text = "MyPAPServer Dot Net";
            this.Load += new System.EventHandler(this.MypapserverDotnet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox appDirTextBox;
        public System.Windows.Forms.TextBox portTextBox;
        public System.Windows.Forms.TextBox vrootTextBox;
        public System.Windows.Forms.LinkLabel browseLink;
        private System.Windows.Forms.Button saveButton;
    }
}
