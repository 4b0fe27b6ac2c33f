namespace NetworkDiagnosticsTool
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonConnection;
        private System.Windows.Forms.Button buttonTCPPing;
        private System.Windows.Forms.Button buttonTraceRoute;
        private User_Control.ConnectionUC connectionUC;
        private User_Control.TCPPingUC tcpPingUC;
        private User_Control.TraceRouteUC traceRouteUC;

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
            this.buttonConnection = new System.Windows.Forms.Button();
            this.buttonTCPPing = new System.Windows.Forms.Button();
            this.buttonTraceRoute = new System.Windows.Forms.Button();
            this.connectionUC = new NetworkDiagnosticsTool.User_Control.ConnectionUC();
            this.tcpPingUC = new NetworkDiagnosticsTool.User_Control.TCPPingUC();
            this.traceRouteUC = new NetworkDiagnosticsTool.User_Control.TraceRouteUC();
            this.SuspendLayout();
            // 
            // buttonConnection
            // 
            this.buttonConnection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(119)))), ((int)(((byte)(82)))));
            this.buttonConnection.FlatAppearance.BorderSize = 0;
            this.buttonConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnection.ForeColor = System.Drawing.Color.White;
            this.buttonConnection.Location = new System.Drawing.Point(10, 12);
            this.buttonConnection.Margin = new System.Windows.Forms.Padding(0);
            this.buttonConnection.Name = "buttonConnection";
            this.buttonConnection.Size = new System.Drawing.Size(140, 33);
            this.buttonConnection.TabIndex = 0;
            this.buttonConnection.Text = "Connection";
            this.buttonConnection.UseVisualStyleBackColor = false;
            this.buttonConnection.Click += new System.EventHandler(this.buttonConnection_Click);
            // 
            // buttonTCPPing
            // 
            this.buttonTCPPing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(119)))), ((int)(((byte)(82)))));
            this.buttonTCPPing.Enabled = false;
            this.buttonTCPPing.FlatAppearance.BorderSize = 0;
            this.buttonTCPPing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTCPPing.ForeColor = System.Drawing.Color.White;
            this.buttonTCPPing.Location = new System.Drawing.Point(156, 12);
            this.buttonTCPPing.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTCPPing.Name = "buttonTCPPing";
            this.buttonTCPPing.Size = new System.Drawing.Size(140, 33);
            this.buttonTCPPing.TabIndex = 1;
            this.buttonTCPPing.Text = "TCP Ping";
            this.buttonTCPPing.UseVisualStyleBackColor = false;
            this.buttonTCPPing.Click += new System.EventHandler(this.buttonTCPPing_Click);
            // 
            // buttonTraceRoute
            // 
            this.buttonTraceRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(119)))), ((int)(((byte)(82)))));
            this.buttonTraceRoute.Enabled = false;
            this.buttonTraceRoute.FlatAppearance.BorderSize = 0;
            this.buttonTraceRoute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTraceRoute.ForeColor = System.Drawing.Color.White;
            this.buttonTraceRoute.Location = new System.Drawing.Point(302, 12);
            this.buttonTraceRoute.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTraceRoute.Name = "buttonTraceRoute";
            this.buttonTraceRoute.Size = new System.Drawing.Size(140, 33);
            this.buttonTraceRoute.TabIndex = 2;
            this.buttonTraceRoute.Text = "Trace Route";
            this.buttonTraceRoute.UseVisualStyleBackColor = false;
            this.buttonTraceRoute.Click += new System.EventHandler(this.buttonTraceRoute_Click);
            // 
            // connectionUC
            // 
            this.connectionUC.Location = new System.Drawing.Point(10, 55);
            this.connectionUC.Margin = new System.Windows.Forms.Padding(0);
            this.connectionUC.Name = "connectionUC";
            this.connectionUC.Size = new System.Drawing.Size(605, 429);
            this.connectionUC.TabIndex = 3;
            // 
            // tcpPingUC
            // 
            this.tcpPingUC.Location = new System.Drawing.Point(10, 55);
            this.tcpPingUC.Margin = new System.Windows.Forms.Padding(0);
            this.tcpPingUC.Name = "tcpPingUC";
            this.tcpPingUC.Size = new System.Drawing.Size(605, 429);
            this.tcpPingUC.TabIndex = 4;
            this.tcpPingUC.Visible = false;
            // 
            // traceRouteUC
            // 
            this.traceRouteUC.Location = new System.Drawing.Point(10, 55);
            this.traceRouteUC.Margin = new System.Windows.Forms.Padding(0);
            this.traceRouteUC.Name = "traceRouteUC";
            this.traceRouteUC.Size = new System.Drawing.Size(605, 429);
            this.traceRouteUC.TabIndex = 5;
            this.traceRouteUC.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(239)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(625, 494);
            this.Controls.Add(this.traceRouteUC);
            this.Controls.Add(this.tcpPingUC);
            this.Controls.Add(this.connectionUC);
            this.Controls.Add(this.buttonTraceRoute);
            this.Controls.Add(this.buttonTCPPing);
            this.Controls.Add(this.buttonConnection);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Network Diagnostics Tool";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
