namespace NetworkDiagnosticsTool.User_Control
{
    partial class ConnectionUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelNetworkAdapter;
        private System.Windows.Forms.PictureBox pictureBoxNetworkAdapter;
        private System.Windows.Forms.PictureBox pictureBoxInternet;
        private System.Windows.Forms.Label labelInternet;
        private System.Windows.Forms.Label labelTCP;
        private System.Windows.Forms.Label labelHTTPS;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureBoxTcpPing;
        private System.Windows.Forms.PictureBox pictureBoxHTTPS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxDefaultGateway;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Label labelDefaultGateway;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBoxDNS;
        private System.Windows.Forms.Label labelDNSResolution;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionUC));
            this.labelNetworkAdapter = new System.Windows.Forms.Label();
            this.pictureBoxNetworkAdapter = new System.Windows.Forms.PictureBox();
            this.pictureBoxInternet = new System.Windows.Forms.PictureBox();
            this.labelInternet = new System.Windows.Forms.Label();
            this.pictureBoxTcpPing = new System.Windows.Forms.PictureBox();
            this.labelTCP = new System.Windows.Forms.Label();
            this.pictureBoxHTTPS = new System.Windows.Forms.PictureBox();
            this.labelHTTPS = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxDefaultGateway = new System.Windows.Forms.TextBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.labelDefaultGateway = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxDNS = new System.Windows.Forms.PictureBox();
            this.labelDNSResolution = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNetworkAdapter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInternet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTcpPing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHTTPS)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDNS)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNetworkAdapter
            // 
            this.labelNetworkAdapter.AutoSize = true;
            this.labelNetworkAdapter.Font = new System.Drawing.Font("Arial", 12F);
            this.labelNetworkAdapter.Location = new System.Drawing.Point(64, 46);
            this.labelNetworkAdapter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNetworkAdapter.Name = "labelNetworkAdapter";
            this.labelNetworkAdapter.Size = new System.Drawing.Size(284, 23);
            this.labelNetworkAdapter.TabIndex = 0;
            this.labelNetworkAdapter.Text = "Connecting to Network Adapter";
            // 
            // pictureBoxNetworkAdapter
            // 
            this.pictureBoxNetworkAdapter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNetworkAdapter.Image")));
            this.pictureBoxNetworkAdapter.Location = new System.Drawing.Point(20, 40);
            this.pictureBoxNetworkAdapter.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxNetworkAdapter.Name = "pictureBoxNetworkAdapter";
            this.pictureBoxNetworkAdapter.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxNetworkAdapter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNetworkAdapter.TabIndex = 1;
            this.pictureBoxNetworkAdapter.TabStop = false;
            // 
            // pictureBoxInternet
            // 
            this.pictureBoxInternet.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInternet.Image")));
            this.pictureBoxInternet.Location = new System.Drawing.Point(20, 82);
            this.pictureBoxInternet.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxInternet.Name = "pictureBoxInternet";
            this.pictureBoxInternet.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxInternet.TabIndex = 3;
            this.pictureBoxInternet.TabStop = false;
            // 
            // labelInternet
            // 
            this.labelInternet.AutoSize = true;
            this.labelInternet.Font = new System.Drawing.Font("Arial", 12F);
            this.labelInternet.Location = new System.Drawing.Point(64, 89);
            this.labelInternet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInternet.Name = "labelInternet";
            this.labelInternet.Size = new System.Drawing.Size(236, 23);
            this.labelInternet.TabIndex = 2;
            this.labelInternet.Text = "Connecting to the Internet";
            // 
            // pictureBoxTcpPing
            // 
            this.pictureBoxTcpPing.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTcpPing.Image")));
            this.pictureBoxTcpPing.Location = new System.Drawing.Point(20, 125);
            this.pictureBoxTcpPing.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxTcpPing.Name = "pictureBoxTcpPing";
            this.pictureBoxTcpPing.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxTcpPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTcpPing.TabIndex = 5;
            this.pictureBoxTcpPing.TabStop = false;
            // 
            // labelTCP
            // 
            this.labelTCP.AutoSize = true;
            this.labelTCP.Font = new System.Drawing.Font("Arial", 12F);
            this.labelTCP.Location = new System.Drawing.Point(64, 131);
            this.labelTCP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTCP.Name = "labelTCP";
            this.labelTCP.Size = new System.Drawing.Size(361, 23);
            this.labelTCP.TabIndex = 4;
            this.labelTCP.Text = "Checking TCP connection with Gateway";
            // 
            // pictureBoxHTTPS
            // 
            this.pictureBoxHTTPS.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHTTPS.Image")));
            this.pictureBoxHTTPS.Location = new System.Drawing.Point(20, 168);
            this.pictureBoxHTTPS.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxHTTPS.Name = "pictureBoxHTTPS";
            this.pictureBoxHTTPS.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxHTTPS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHTTPS.TabIndex = 7;
            this.pictureBoxHTTPS.TabStop = false;
            // 
            // labelHTTPS
            // 
            this.labelHTTPS.AutoSize = true;
            this.labelHTTPS.Font = new System.Drawing.Font("Arial", 12F);
            this.labelHTTPS.Location = new System.Drawing.Point(64, 174);
            this.labelHTTPS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHTTPS.Name = "labelHTTPS";
            this.labelHTTPS.Size = new System.Drawing.Size(435, 23);
            this.labelHTTPS.TabIndex = 6;
            this.labelHTTPS.Text = "Connecting HTTPS connection with the Gateway";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.textBoxDefaultGateway);
            this.panel1.Controls.Add(this.buttonRefresh);
            this.panel1.Controls.Add(this.labelDefaultGateway);
            this.panel1.Location = new System.Drawing.Point(10, 12);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(586, 41);
            this.panel1.TabIndex = 9;
            // 
            // textBoxDefaultGateway
            // 
            this.textBoxDefaultGateway.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.textBoxDefaultGateway.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDefaultGateway.Font = new System.Drawing.Font("Arial", 12.75F);
            this.textBoxDefaultGateway.Location = new System.Drawing.Point(195, 9);
            this.textBoxDefaultGateway.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDefaultGateway.MaxLength = 40;
            this.textBoxDefaultGateway.Name = "textBoxDefaultGateway";
            this.textBoxDefaultGateway.Size = new System.Drawing.Size(285, 25);
            this.textBoxDefaultGateway.TabIndex = 10;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(119)))), ((int)(((byte)(82)))));
            this.buttonRefresh.FlatAppearance.BorderSize = 0;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.ForeColor = System.Drawing.Color.White;
            this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
            this.buttonRefresh.Location = new System.Drawing.Point(496, 6);
            this.buttonRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(74, 29);
            this.buttonRefresh.TabIndex = 11;
            this.buttonRefresh.UseVisualStyleBackColor = false;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // labelDefaultGateway
            // 
            this.labelDefaultGateway.AutoSize = true;
            this.labelDefaultGateway.Font = new System.Drawing.Font("Arial", 12.75F);
            this.labelDefaultGateway.Location = new System.Drawing.Point(10, 9);
            this.labelDefaultGateway.Margin = new System.Windows.Forms.Padding(0);
            this.labelDefaultGateway.Name = "labelDefaultGateway";
            this.labelDefaultGateway.Size = new System.Drawing.Size(189, 25);
            this.labelDefaultGateway.TabIndex = 12;
            this.labelDefaultGateway.Text = "BradaVan Server :";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.labelDNSResolution);
            this.panel2.Controls.Add(this.pictureBoxDNS);
            this.panel2.Controls.Add(this.labelNetworkAdapter);
            this.panel2.Controls.Add(this.pictureBoxNetworkAdapter);
            this.panel2.Controls.Add(this.pictureBoxHTTPS);
            this.panel2.Controls.Add(this.labelInternet);
            this.panel2.Controls.Add(this.labelHTTPS);
            this.panel2.Controls.Add(this.pictureBoxInternet);
            this.panel2.Controls.Add(this.pictureBoxTcpPing);
            this.panel2.Controls.Add(this.labelTCP);
            this.panel2.Location = new System.Drawing.Point(10, 72);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(586, 344);
            this.panel2.TabIndex = 10;
            // 
            // pictureBoxDNS
            // 
            this.pictureBoxDNS.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDNS.Image")));
            this.pictureBoxDNS.Location = new System.Drawing.Point(20, 213);
            this.pictureBoxDNS.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxDNS.Name = "pictureBoxDNS";
            this.pictureBoxDNS.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxDNS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDNS.TabIndex = 8;
            this.pictureBoxDNS.TabStop = false;
            // 
            // labelDNSResolution
            // 
            this.labelDNSResolution.AutoSize = true;
            this.labelDNSResolution.Font = new System.Drawing.Font("Arial", 12F);
            this.labelDNSResolution.Location = new System.Drawing.Point(64, 217);
            this.labelDNSResolution.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDNSResolution.Name = "labelDNSResolution";
            this.labelDNSResolution.Size = new System.Drawing.Size(207, 23);
            this.labelDNSResolution.TabIndex = 9;
            this.labelDNSResolution.Text = "DNS Resolution Time :";
            // 
            // ConnectionUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(239)))), ((int)(((byte)(234)))));
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ConnectionUC";
            this.Size = new System.Drawing.Size(605, 429);
            this.Load += new System.EventHandler(this.ConnectionUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNetworkAdapter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInternet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTcpPing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHTTPS)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDNS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
