namespace MultimediaBridge
{
    partial class FormMultimediaBridge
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultimediaBridge));
            this.radioReceiveStream = new System.Windows.Forms.RadioButton();
            this.radioStreamToNet = new System.Windows.Forms.RadioButton();
            this.comboSource = new System.Windows.Forms.ComboBox();
            this.comboDest = new System.Windows.Forms.ComboBox();
            this.labelSource = new System.Windows.Forms.Label();
            this.labelDest = new System.Windows.Forms.Label();
            this.textBoxParams = new System.Windows.Forms.TextBox();
            this.labelParams = new System.Windows.Forms.Label();
            this.buttonMakeBridge = new System.Windows.Forms.Button();
            this.buttonDestroyBridge = new System.Windows.Forms.Button();
            this.checkBoxRegisterDev = new System.Windows.Forms.CheckBox();
            this.WMP = new AxWMPLib.AxWindowsMediaPlayer();
            this.StartTimer = new System.Windows.Forms.Timer(this.components);
            this.panelPreview = new System.Windows.Forms.Panel();
            this.labelUrlInfo = new System.Windows.Forms.Label();
            this.panelPreviewBridge = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.WMP)).BeginInit();
            this.panelPreview.SuspendLayout();
            this.panelPreviewBridge.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioReceiveStream
            // 
            this.radioReceiveStream.AutoSize = true;
            this.radioReceiveStream.Location = new System.Drawing.Point(15, 15);
            this.radioReceiveStream.Margin = new System.Windows.Forms.Padding(4);
            this.radioReceiveStream.Name = "radioReceiveStream";
            this.radioReceiveStream.Size = new System.Drawing.Size(180, 21);
            this.radioReceiveStream.TabIndex = 0;
            this.radioReceiveStream.TabStop = true;
            this.radioReceiveStream.Text = "Receive network stream";
            this.radioReceiveStream.UseVisualStyleBackColor = true;
            this.radioReceiveStream.CheckedChanged += new System.EventHandler(this.radioReceiveStream_CheckedChanged);
            // 
            // radioStreamToNet
            // 
            this.radioStreamToNet.AutoSize = true;
            this.radioStreamToNet.Location = new System.Drawing.Point(239, 15);
            this.radioStreamToNet.Margin = new System.Windows.Forms.Padding(4);
            this.radioStreamToNet.Name = "radioStreamToNet";
            this.radioStreamToNet.Size = new System.Drawing.Size(143, 21);
            this.radioStreamToNet.TabIndex = 1;
            this.radioStreamToNet.TabStop = true;
            this.radioStreamToNet.Text = "Stream to network";
            this.radioStreamToNet.UseVisualStyleBackColor = true;
            this.radioStreamToNet.CheckedChanged += new System.EventHandler(this.radioStreamToNet_CheckedChanged);
            // 
            // comboSource
            // 
            this.comboSource.FormattingEnabled = true;
            this.comboSource.Location = new System.Drawing.Point(15, 76);
            this.comboSource.Margin = new System.Windows.Forms.Padding(4);
            this.comboSource.Name = "comboSource";
            this.comboSource.Size = new System.Drawing.Size(451, 24);
            this.comboSource.TabIndex = 3;
            // 
            // comboDest
            // 
            this.comboDest.FormattingEnabled = true;
            this.comboDest.Location = new System.Drawing.Point(15, 134);
            this.comboDest.Margin = new System.Windows.Forms.Padding(4);
            this.comboDest.Name = "comboDest";
            this.comboDest.Size = new System.Drawing.Size(451, 24);
            this.comboDest.TabIndex = 4;
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(16, 57);
            this.labelSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(53, 17);
            this.labelSource.TabIndex = 5;
            this.labelSource.Text = "Source";
            // 
            // labelDest
            // 
            this.labelDest.AutoSize = true;
            this.labelDest.Location = new System.Drawing.Point(16, 114);
            this.labelDest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDest.Name = "labelDest";
            this.labelDest.Size = new System.Drawing.Size(37, 17);
            this.labelDest.TabIndex = 6;
            this.labelDest.Text = "Dest";
            // 
            // textBoxParams
            // 
            this.textBoxParams.Location = new System.Drawing.Point(16, 289);
            this.textBoxParams.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxParams.Multiline = true;
            this.textBoxParams.Name = "textBoxParams";
            this.textBoxParams.Size = new System.Drawing.Size(449, 110);
            this.textBoxParams.TabIndex = 7;
            // 
            // labelParams
            // 
            this.labelParams.Location = new System.Drawing.Point(16, 174);
            this.labelParams.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelParams.Name = "labelParams";
            this.labelParams.Size = new System.Drawing.Size(451, 112);
            this.labelParams.TabIndex = 8;
            this.labelParams.Text = "Extra params";
            // 
            // buttonMakeBridge
            // 
            this.buttonMakeBridge.Location = new System.Drawing.Point(15, 448);
            this.buttonMakeBridge.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMakeBridge.Name = "buttonMakeBridge";
            this.buttonMakeBridge.Size = new System.Drawing.Size(127, 28);
            this.buttonMakeBridge.TabIndex = 9;
            this.buttonMakeBridge.Tag = "";
            this.buttonMakeBridge.Text = "Make bridge";
            this.buttonMakeBridge.UseVisualStyleBackColor = true;
            this.buttonMakeBridge.Click += new System.EventHandler(this.buttonMakeBridge_Click);
            // 
            // buttonDestroyBridge
            // 
            this.buttonDestroyBridge.Enabled = false;
            this.buttonDestroyBridge.Location = new System.Drawing.Point(149, 448);
            this.buttonDestroyBridge.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDestroyBridge.Name = "buttonDestroyBridge";
            this.buttonDestroyBridge.Size = new System.Drawing.Size(127, 28);
            this.buttonDestroyBridge.TabIndex = 10;
            this.buttonDestroyBridge.Tag = "";
            this.buttonDestroyBridge.Text = "Destroy bridge";
            this.buttonDestroyBridge.UseVisualStyleBackColor = true;
            this.buttonDestroyBridge.Click += new System.EventHandler(this.buttonDestroyBridge_Click);
            // 
            // checkBoxRegisterDev
            // 
            this.checkBoxRegisterDev.AutoSize = true;
            this.checkBoxRegisterDev.Location = new System.Drawing.Point(17, 414);
            this.checkBoxRegisterDev.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxRegisterDev.Name = "checkBoxRegisterDev";
            this.checkBoxRegisterDev.Size = new System.Drawing.Size(451, 21);
            this.checkBoxRegisterDev.TabIndex = 11;
            this.checkBoxRegisterDev.Text = "Register virtual device (use create--vdev=\'Name\' for custom name)";
            this.checkBoxRegisterDev.UseVisualStyleBackColor = true;
            this.checkBoxRegisterDev.CheckedChanged += new System.EventHandler(this.checkBoxRegisterDev_CheckedChanged);
            // 
            // WMP
            // 
            this.WMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WMP.Enabled = true;
            this.WMP.Location = new System.Drawing.Point(0, 0);
            this.WMP.Margin = new System.Windows.Forms.Padding(4);
            this.WMP.Name = "WMP";
            this.WMP.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("WMP.OcxState")));
            this.WMP.Size = new System.Drawing.Size(593, 436);
            this.WMP.TabIndex = 12;
            // 
            // StartTimer
            // 
            this.StartTimer.Interval = 3000;
            this.StartTimer.Tick += new System.EventHandler(this.StartTimer_Tick);
            // 
            // panelPreview
            // 
            this.panelPreview.Location = new System.Drawing.Point(476, 15);
            this.panelPreview.Margin = new System.Windows.Forms.Padding(4);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(593, 436);
            this.panelPreview.TabIndex = 13;
            // 
            // labelUrlInfo
            // 
            this.labelUrlInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelUrlInfo.Location = new System.Drawing.Point(476, 450);
            this.labelUrlInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUrlInfo.Name = "labelUrlInfo";
            this.labelUrlInfo.Size = new System.Drawing.Size(592, 28);
            this.labelUrlInfo.TabIndex = 14;
            this.labelUrlInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPreviewBridge
            // 
            this.panelPreviewBridge.Controls.Add(this.WMP);
            this.panelPreviewBridge.Location = new System.Drawing.Point(476, 15);
            this.panelPreviewBridge.Name = "panelPreviewBridge";
            this.panelPreviewBridge.Size = new System.Drawing.Size(593, 436);
            this.panelPreviewBridge.TabIndex = 15;
            // 
            // FormMultimediaBridge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(1076, 486);
            this.Controls.Add(this.checkBoxRegisterDev);
            this.Controls.Add(this.buttonDestroyBridge);
            this.Controls.Add(this.buttonMakeBridge);
            this.Controls.Add(this.labelParams);
            this.Controls.Add(this.textBoxParams);
            this.Controls.Add(this.labelDest);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.comboDest);
            this.Controls.Add(this.comboSource);
            this.Controls.Add(this.radioStreamToNet);
            this.Controls.Add(this.radioReceiveStream);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.panelPreviewBridge);
            this.Controls.Add(this.labelUrlInfo);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormMultimediaBridge";
            this.Text = "Multimedia Bridge C# demo";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WMP)).EndInit();
            this.panelPreview.ResumeLayout(false);
            this.panelPreviewBridge.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioReceiveStream;
        private System.Windows.Forms.RadioButton radioStreamToNet;
        private System.Windows.Forms.ComboBox comboSource;
        private System.Windows.Forms.ComboBox comboDest;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.Label labelDest;
        private System.Windows.Forms.TextBox textBoxParams;
        private System.Windows.Forms.Label labelParams;
        private System.Windows.Forms.Button buttonMakeBridge;
        private System.Windows.Forms.Button buttonDestroyBridge;
        private System.Windows.Forms.CheckBox checkBoxRegisterDev;
        private AxWMPLib.AxWindowsMediaPlayer WMP;
        private System.Windows.Forms.Timer StartTimer;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.Label labelUrlInfo;
        private System.Windows.Forms.Panel panelPreviewBridge;
    }
}
