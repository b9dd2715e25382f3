namespace Uploader_For_Tracker
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel_Connection = new System.Windows.Forms.Panel();
            this.label_Version = new System.Windows.Forms.Label();
            this.comboBox_Versions = new System.Windows.Forms.ComboBox();
            this.Button_Upload = new System.Windows.Forms.Button();
            this.comboBox_ScanPort = new System.Windows.Forms.ComboBox();
            this.label_Location = new System.Windows.Forms.Label();
            this.comboBox_Location = new System.Windows.Forms.ComboBox();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.label_Connection = new System.Windows.Forms.Label();
            this.button_ScanPort = new System.Windows.Forms.Button();
            this.panel_Connection.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Connection
            // 
            this.panel_Connection.BackColor = System.Drawing.Color.White;
            this.panel_Connection.Controls.Add(this.label_Version);
            this.panel_Connection.Controls.Add(this.comboBox_Versions);
            this.panel_Connection.Controls.Add(this.Button_Upload);
            this.panel_Connection.Controls.Add(this.comboBox_ScanPort);
            this.panel_Connection.Controls.Add(this.label_Location);
            this.panel_Connection.Controls.Add(this.comboBox_Location);
            this.panel_Connection.Controls.Add(this.label_BaudRate);
            this.panel_Connection.Controls.Add(this.comboBox_BaudRate);
            this.panel_Connection.Controls.Add(this.label_Connection);
            this.panel_Connection.Controls.Add(this.button_ScanPort);
            this.panel_Connection.Location = new System.Drawing.Point(15, 15);
            this.panel_Connection.Name = "panel_Connection";
            this.panel_Connection.Size = new System.Drawing.Size(330, 338);
            this.panel_Connection.TabIndex = 0;
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Version.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_Version.Location = new System.Drawing.Point(16, 222);
            this.label_Version.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(70, 20);
            this.label_Version.TabIndex = 14;
            this.label_Version.Text = "Version";
            // 
            // comboBox_Versions
            // 
            this.comboBox_Versions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.comboBox_Versions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Versions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_Versions.ForeColor = System.Drawing.Color.DarkBlue;
            this.comboBox_Versions.FormattingEnabled = true;
            this.comboBox_Versions.Location = new System.Drawing.Point(138, 218);
            this.comboBox_Versions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_Versions.Name = "comboBox_Versions";
            this.comboBox_Versions.Size = new System.Drawing.Size(180, 28);
            this.comboBox_Versions.TabIndex = 15;
            this.comboBox_Versions.SelectedIndexChanged += new System.EventHandler(this.comboBox_Versions_SelectedIndexChanged);
            // 
            // Button_Upload
            // 
            this.Button_Upload.BackColor = System.Drawing.Color.Gray;
            this.Button_Upload.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Button_Upload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(155)))), ((int)(((byte)(95)))));
            this.Button_Upload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(175)))), ((int)(((byte)(105)))));
            this.Button_Upload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Upload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Upload.ForeColor = System.Drawing.Color.White;
            this.Button_Upload.Location = new System.Drawing.Point(162, 278);
            this.Button_Upload.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Button_Upload.Name = "Button_Upload";
            this.Button_Upload.Size = new System.Drawing.Size(129, 35);
            this.Button_Upload.TabIndex = 13;
            this.Button_Upload.Text = "Upload";
            this.Button_Upload.UseVisualStyleBackColor = false;
            this.Button_Upload.Click += new System.EventHandler(this.Button_Upload_Click);
            // 
            // comboBox_ScanPort
            // 
            this.comboBox_ScanPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.comboBox_ScanPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ScanPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_ScanPort.ForeColor = System.Drawing.Color.DarkBlue;
            this.comboBox_ScanPort.FormattingEnabled = true;
            this.comboBox_ScanPort.Location = new System.Drawing.Point(138, 71);
            this.comboBox_ScanPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_ScanPort.Name = "comboBox_ScanPort";
            this.comboBox_ScanPort.Size = new System.Drawing.Size(180, 28);
            this.comboBox_ScanPort.TabIndex = 12;
            this.comboBox_ScanPort.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanPort_SelectedIndexChanged);
            // 
            // label_Location
            // 
            this.label_Location.AutoSize = true;
            this.label_Location.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Location.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_Location.Location = new System.Drawing.Point(16, 172);
            this.label_Location.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Location.Name = "label_Location";
            this.label_Location.Size = new System.Drawing.Size(83, 20);
            this.label_Location.TabIndex = 9;
            this.label_Location.Text = "Location:";
            // 
            // comboBox_Location
            // 
            this.comboBox_Location.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.comboBox_Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Location.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_Location.ForeColor = System.Drawing.Color.DarkBlue;
            this.comboBox_Location.FormattingEnabled = true;
            this.comboBox_Location.Items.AddRange(new object[] {
            "Hub",
            "Neck",
            "Chest",
            "Waist",
            "Left_Thigh",
            "Left_Calf",
            "Left_Foot",
            "Right_Thigh",
            "Right_Calf",
            "Right_Foot",
            "No_Hub_Tracker"});
            this.comboBox_Location.Location = new System.Drawing.Point(138, 168);
            this.comboBox_Location.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_Location.Name = "comboBox_Location";
            this.comboBox_Location.Size = new System.Drawing.Size(180, 28);
            this.comboBox_Location.TabIndex = 11;
            this.comboBox_Location.SelectedIndexChanged += new System.EventHandler(this.comboBox_Location_SelectedIndexChanged);
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BaudRate.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_BaudRate.Location = new System.Drawing.Point(16, 129);
            this.label_BaudRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Size = new System.Drawing.Size(100, 20);
            this.label_BaudRate.TabIndex = 3;
            this.label_BaudRate.Text = "Baud Rate:";
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.comboBox_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_BaudRate.ForeColor = System.Drawing.Color.DarkBlue;
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "921600",
            "115200",
            "256000",
            "230400",
            "512000"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(138, 122);
            this.comboBox_BaudRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(180, 28);
            this.comboBox_BaudRate.TabIndex = 9;
            this.comboBox_BaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBox_BaudRate_SelectedIndexChanged);
            // 
            // label_Connection
            // 
            this.label_Connection.AutoSize = true;
            this.label_Connection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Connection.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_Connection.Location = new System.Drawing.Point(54, 22);
            this.label_Connection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Connection.Name = "label_Connection";
            this.label_Connection.Size = new System.Drawing.Size(167, 29);
            this.label_Connection.TabIndex = 1;
            this.label_Connection.Text = "Upload Code";
            // 
            // button_ScanPort
            // 
            this.button_ScanPort.BackColor = System.Drawing.Color.DarkOrange;
            this.button_ScanPort.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_ScanPort.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.button_ScanPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ScanPort.ForeColor = System.Drawing.Color.White;
            this.button_ScanPort.Location = new System.Drawing.Point(16, 69);
            this.button_ScanPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_ScanPort.Name = "button_ScanPort";
            this.button_ScanPort.Size = new System.Drawing.Size(112, 35);
            this.button_ScanPort.TabIndex = 1;
            this.button_ScanPort.Text = "Scan Port";
            this.button_ScanPort.UseVisualStyleBackColor = false;
            this.button_ScanPort.Click += new System.EventHandler(this.button_ScanPort_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.ClientSize = new System.Drawing.Size(351, 345);
            this.Controls.Add(this.panel_Connection);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(373, 401);
            this.MinimumSize = new System.Drawing.Size(373, 401);
            this.Name = "Form1";
            this.Text = "Tracker Uploader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.panel_Connection.ResumeLayout(false);
            this.panel_Connection.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Connection;
        private System.Windows.Forms.Button Button_Upload;
        private System.Windows.Forms.ComboBox comboBox_ScanPort;
        private System.Windows.Forms.Label label_Location;
        private System.Windows.Forms.ComboBox comboBox_Location;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.Label label_Connection;
        private System.Windows.Forms.Button button_ScanPort;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.ComboBox comboBox_Versions;
    }
}
