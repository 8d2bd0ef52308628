namespace Hydro_Control_VI.Forms.Remote_Comms
{
    partial class FrmEthernetComms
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GBRemoteSupportConnection = new System.Windows.Forms.GroupBox();
            this.LblSerialNumber = new System.Windows.Forms.Label();
            this.BtnRemoteSupport = new CustomControls.DalvevioButton();
            this.CHBEnableCursor = new CustomControls.DalvevioCheckBox();
            this.LblEnableCursor = new System.Windows.Forms.Label();
            this.TBContactTelNo = new System.Windows.Forms.TextBox();
            this.LblContactTelNo = new System.Windows.Forms.Label();
            this.LblRemoteSupportServer = new System.Windows.Forms.Label();
            this.TBRemoteSupportServer = new System.Windows.Forms.TextBox();
            this.GBNetworkConnection = new System.Windows.Forms.GroupBox();
            this.GBDNSServer = new System.Windows.Forms.GroupBox();
            this.TIP_AlternateDNS = new TouchScreenControls.TouchIPAddress();
            this.TIP_PreferredDNS = new TouchScreenControls.TouchIPAddress();
            this.LblPreferredDNS = new System.Windows.Forms.Label();
            this.RBAutoDNS = new System.Windows.Forms.RadioButton();
            this.RBStaticDNS = new System.Windows.Forms.RadioButton();
            this.LblAlternateDNS = new System.Windows.Forms.Label();
            this.GBIPAddress = new System.Windows.Forms.GroupBox();
            this.LblSubNetMask = new System.Windows.Forms.Label();
            this.TIP_SubnetMask = new TouchScreenControls.TouchIPAddress();
            this.TIP_Gateway = new TouchScreenControls.TouchIPAddress();
            this.TIP_IPAddress = new TouchScreenControls.TouchIPAddress();
            this.LblIPAddress = new System.Windows.Forms.Label();
            this.RBAutoIPAddress = new System.Windows.Forms.RadioButton();
            this.RBStaticIPAddress = new System.Windows.Forms.RadioButton();
            this.LblDefaultgateway = new System.Windows.Forms.Label();
            this.LblEthernetCommsTitle = new System.Windows.Forms.Label();
            this.GBTitle = new System.Windows.Forms.GroupBox();
            this.BWRunRemoteSupport = new System.ComponentModel.BackgroundWorker();
            this.BtnSave = new CustomControls.DalvevioButton();
            this.BtnNext = new CustomControls.DalvevioButton();
            this.BtnMenu = new CustomControls.DalvevioButton();
            this.RemoteConnectionDetectTimer = new System.Windows.Forms.Timer(this.components);
            this.GBRemoteSupportConnection.SuspendLayout();
            this.GBNetworkConnection.SuspendLayout();
            this.GBDNSServer.SuspendLayout();
            this.GBIPAddress.SuspendLayout();
            this.GBTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBRemoteSupportConnection
            // 
            this.GBRemoteSupportConnection.BackColor = System.Drawing.Color.Transparent;
            this.GBRemoteSupportConnection.Controls.Add(this.LblSerialNumber);
            this.GBRemoteSupportConnection.Controls.Add(this.BtnRemoteSupport);
            this.GBRemoteSupportConnection.Controls.Add(this.CHBEnableCursor);
            this.GBRemoteSupportConnection.Controls.Add(this.LblEnableCursor);
            this.GBRemoteSupportConnection.Controls.Add(this.TBContactTelNo);
            this.GBRemoteSupportConnection.Controls.Add(this.LblContactTelNo);
            this.GBRemoteSupportConnection.Controls.Add(this.LblRemoteSupportServer);
            this.GBRemoteSupportConnection.Controls.Add(this.TBRemoteSupportServer);
            this.GBRemoteSupportConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBRemoteSupportConnection.Location = new System.Drawing.Point(12, 73);
            this.GBRemoteSupportConnection.Name = "GBRemoteSupportConnection";
            this.GBRemoteSupportConnection.Size = new System.Drawing.Size(338, 433);
            this.GBRemoteSupportConnection.TabIndex = 222;
            this.GBRemoteSupportConnection.TabStop = false;
            this.GBRemoteSupportConnection.Text = "Remote Support Connection";
            // 
            // LblSerialNumber
            // 
            this.LblSerialNumber.AutoSize = true;
            this.LblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.LblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSerialNumber.Location = new System.Drawing.Point(8, 25);
            this.LblSerialNumber.Name = "LblSerialNumber";
            this.LblSerialNumber.Size = new System.Drawing.Size(136, 24);
            this.LblSerialNumber.TabIndex = 238;
            this.LblSerialNumber.Text = "Serial Number:";
            // 
            // BtnRemoteSupport
            // 
            this.BtnRemoteSupport.BackColor = System.Drawing.Color.Transparent;
            this.BtnRemoteSupport.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnRemoteSupport.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnRemoteSupport.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnRemoteSupport.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnRemoteSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRemoteSupport.HoldDownRepeatAction = false;
            this.BtnRemoteSupport.Location = new System.Drawing.Point(99, 217);
            this.BtnRemoteSupport.Name = "BtnRemoteSupport";
            this.BtnRemoteSupport.RepeatActionSpeed = 0;
            this.BtnRemoteSupport.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnRemoteSupport.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnRemoteSupport.Size = new System.Drawing.Size(137, 83);
            this.BtnRemoteSupport.TabIndex = 227;
            this.BtnRemoteSupport.Click += new System.EventHandler(this.BtnRemoteSupport_Click);
            // 
            // CHBEnableCursor
            // 
            this.CHBEnableCursor.BackColor = System.Drawing.Color.White;
            this.CHBEnableCursor.Checked = false;
            this.CHBEnableCursor.Location = new System.Drawing.Point(302, 184);
            this.CHBEnableCursor.Name = "CHBEnableCursor";
            this.CHBEnableCursor.SideLength = 30;
            this.CHBEnableCursor.Size = new System.Drawing.Size(30, 30);
            this.CHBEnableCursor.TabIndex = 237;
            this.CHBEnableCursor.Click += new System.EventHandler(this.CHBEnableCursor_Click);
            // 
            // LblEnableCursor
            // 
            this.LblEnableCursor.BackColor = System.Drawing.Color.Transparent;
            this.LblEnableCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblEnableCursor.Location = new System.Drawing.Point(8, 188);
            this.LblEnableCursor.Name = "LblEnableCursor";
            this.LblEnableCursor.Size = new System.Drawing.Size(324, 26);
            this.LblEnableCursor.TabIndex = 236;
            this.LblEnableCursor.Text = "Enable Cursor:";
            // 
            // TBContactTelNo
            // 
            this.TBContactTelNo.Location = new System.Drawing.Point(12, 143);
            this.TBContactTelNo.Name = "TBContactTelNo";
            this.TBContactTelNo.Size = new System.Drawing.Size(320, 29);
            this.TBContactTelNo.TabIndex = 219;
            this.TBContactTelNo.Text = "+44 (0)1632 960000";
            this.TBContactTelNo.Click += new System.EventHandler(this.TBContactTelNo_Click);
            // 
            // LblContactTelNo
            // 
            this.LblContactTelNo.AutoSize = true;
            this.LblContactTelNo.BackColor = System.Drawing.Color.Transparent;
            this.LblContactTelNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblContactTelNo.Location = new System.Drawing.Point(8, 116);
            this.LblContactTelNo.Name = "LblContactTelNo";
            this.LblContactTelNo.Size = new System.Drawing.Size(250, 24);
            this.LblContactTelNo.TabIndex = 218;
            this.LblContactTelNo.Text = "Contact Telephone Number:";
            // 
            // LblRemoteSupportServer
            // 
            this.LblRemoteSupportServer.AutoSize = true;
            this.LblRemoteSupportServer.BackColor = System.Drawing.Color.Transparent;
            this.LblRemoteSupportServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRemoteSupportServer.Location = new System.Drawing.Point(6, 57);
            this.LblRemoteSupportServer.Name = "LblRemoteSupportServer";
            this.LblRemoteSupportServer.Size = new System.Drawing.Size(212, 24);
            this.LblRemoteSupportServer.TabIndex = 217;
            this.LblRemoteSupportServer.Text = "Remote Support Server:";
            // 
            // TBRemoteSupportServer
            // 
            this.TBRemoteSupportServer.Location = new System.Drawing.Point(12, 84);
            this.TBRemoteSupportServer.Name = "TBRemoteSupportServer";
            this.TBRemoteSupportServer.Size = new System.Drawing.Size(320, 29);
            this.TBRemoteSupportServer.TabIndex = 0;
            this.TBRemoteSupportServer.Text = "remotesupport.example";
            this.TBRemoteSupportServer.Click += new System.EventHandler(this.TBRemoteSupportServer_Click);
            // 
            // GBNetworkConnection
            // 
            this.GBNetworkConnection.BackColor = System.Drawing.Color.Transparent;
            this.GBNetworkConnection.Controls.Add(this.GBDNSServer);
            this.GBNetworkConnection.Controls.Add(this.GBIPAddress);
            this.GBNetworkConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBNetworkConnection.Location = new System.Drawing.Point(356, 73);
            this.GBNetworkConnection.Name = "GBNetworkConnection";
            this.GBNetworkConnection.Size = new System.Drawing.Size(430, 433);
            this.GBNetworkConnection.TabIndex = 221;
            this.GBNetworkConnection.TabStop = false;
            this.GBNetworkConnection.Text = "Network Connection";
            // 
            // GBDNSServer
            // 
            this.GBDNSServer.Controls.Add(this.TIP_AlternateDNS);
            this.GBDNSServer.Controls.Add(this.TIP_PreferredDNS);
            this.GBDNSServer.Controls.Add(this.LblPreferredDNS);
            this.GBDNSServer.Controls.Add(this.RBAutoDNS);
            this.GBDNSServer.Controls.Add(this.RBStaticDNS);
            this.GBDNSServer.Controls.Add(this.LblAlternateDNS);
            this.GBDNSServer.Location = new System.Drawing.Point(6, 232);
            this.GBDNSServer.Name = "GBDNSServer";
            this.GBDNSServer.Size = new System.Drawing.Size(415, 195);
            this.GBDNSServer.TabIndex = 225;
            this.GBDNSServer.TabStop = false;
            this.GBDNSServer.Text = "DNS Server";
            // 
            // TIP_AlternateDNS
            // 
            this.TIP_AlternateDNS.Enabled = false;
            this.TIP_AlternateDNS.IPAddress = "192.192.192.192";
            this.TIP_AlternateDNS.Location = new System.Drawing.Point(137, 132);
            this.TIP_AlternateDNS.Margin = new System.Windows.Forms.Padding(6);
            this.TIP_AlternateDNS.MaximumSize = new System.Drawing.Size(284, 55);
            this.TIP_AlternateDNS.MinimumSize = new System.Drawing.Size(284, 46);
            this.TIP_AlternateDNS.Name = "TIP_AlternateDNS";
            this.TIP_AlternateDNS.Size = new System.Drawing.Size(284, 46);
            this.TIP_AlternateDNS.TabIndex = 229;
            this.TIP_AlternateDNS.Click += new System.EventHandler(this.TIP_IPAddress_Click);
            // 
            // TIP_PreferredDNS
            // 
            this.TIP_PreferredDNS.Enabled = false;
            this.TIP_PreferredDNS.IPAddress = "192.192.192.192";
            this.TIP_PreferredDNS.Location = new System.Drawing.Point(137, 93);
            this.TIP_PreferredDNS.Margin = new System.Windows.Forms.Padding(6);
            this.TIP_PreferredDNS.MaximumSize = new System.Drawing.Size(284, 55);
            this.TIP_PreferredDNS.MinimumSize = new System.Drawing.Size(284, 46);
            this.TIP_PreferredDNS.Name = "TIP_PreferredDNS";
            this.TIP_PreferredDNS.Size = new System.Drawing.Size(284, 46);
            this.TIP_PreferredDNS.TabIndex = 228;
            this.TIP_PreferredDNS.Click += new System.EventHandler(this.TIP_IPAddress_Click);
            // 
            // LblPreferredDNS
            // 
            this.LblPreferredDNS.AutoSize = true;
            this.LblPreferredDNS.BackColor = System.Drawing.Color.Transparent;
            this.LblPreferredDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPreferredDNS.Location = new System.Drawing.Point(6, 102);
            this.LblPreferredDNS.Name = "LblPreferredDNS";
            this.LblPreferredDNS.Size = new System.Drawing.Size(137, 24);
            this.LblPreferredDNS.TabIndex = 225;
            this.LblPreferredDNS.Text = "Preferred DNS:";
            // 
            // RBAutoDNS
            // 
            this.RBAutoDNS.AutoSize = true;
            this.RBAutoDNS.Checked = true;
            this.RBAutoDNS.Location = new System.Drawing.Point(7, 28);
            this.RBAutoDNS.Name = "RBAutoDNS";
            this.RBAutoDNS.Size = new System.Drawing.Size(391, 28);
            this.RBAutoDNS.TabIndex = 224;
            this.RBAutoDNS.TabStop = true;
            this.RBAutoDNS.Text = "Obtain DNS Server addresses automatically";
            this.RBAutoDNS.UseVisualStyleBackColor = true;
            this.RBAutoDNS.Click += new System.EventHandler(this.TIP_IPAddress_Click);
            // 
            // RBStaticDNS
            // 
            this.RBStaticDNS.AutoSize = true;
            this.RBStaticDNS.Location = new System.Drawing.Point(7, 56);
            this.RBStaticDNS.Name = "RBStaticDNS";
            this.RBStaticDNS.Size = new System.Drawing.Size(367, 28);
            this.RBStaticDNS.TabIndex = 225;
            this.RBStaticDNS.Text = "Use the following DNS server Addresses";
            this.RBStaticDNS.UseVisualStyleBackColor = true;
            this.RBStaticDNS.Click += new System.EventHandler(this.TIP_IPAddress_Click);
            // 
            // LblAlternateDNS
            // 
            this.LblAlternateDNS.AutoSize = true;
            this.LblAlternateDNS.BackColor = System.Drawing.Color.Transparent;
            this.LblAlternateDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAlternateDNS.Location = new System.Drawing.Point(6, 141);
            this.LblAlternateDNS.Name = "LblAlternateDNS";
            this.LblAlternateDNS.Size = new System.Drawing.Size(133, 24);
            this.LblAlternateDNS.TabIndex = 227;
            this.LblAlternateDNS.Text = "Alternate DNS:";
            // 
            // GBIPAddress
            // 
            this.GBIPAddress.Controls.Add(this.LblSubNetMask);
            this.GBIPAddress.Controls.Add(this.TIP_SubnetMask);
            this.GBIPAddress.Controls.Add(this.TIP_Gateway);
            this.GBIPAddress.Controls.Add(this.TIP_IPAddress);
            this.GBIPAddress.Controls.Add(this.LblIPAddress);
            this.GBIPAddress.Controls.Add(this.RBAutoIPAddress);
            this.GBIPAddress.Controls.Add(this.RBStaticIPAddress);
            this.GBIPAddress.Controls.Add(this.LblDefaultgateway);
            this.GBIPAddress.Location = new System.Drawing.Point(6, 25);
            this.GBIPAddress.Name = "GBIPAddress";
            this.GBIPAddress.Size = new System.Drawing.Size(418, 210);
            this.GBIPAddress.TabIndex = 224;
            this.GBIPAddress.TabStop = false;
            this.GBIPAddress.Text = "I.P Address";
            // 
            // LblSubNetMask
            // 
            this.LblSubNetMask.AutoSize = true;
            this.LblSubNetMask.BackColor = System.Drawing.Color.Transparent;
            this.LblSubNetMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSubNetMask.Location = new System.Drawing.Point(6, 140);
            this.LblSubNetMask.Name = "LblSubNetMask";
            this.LblSubNetMask.Size = new System.Drawing.Size(124, 24);
            this.LblSubNetMask.TabIndex = 231;
            this.LblSubNetMask.Text = "Subnet Mask:";
            // 
            // TIP_SubnetMask
            // 
            this.TIP_SubnetMask.Enabled = false;
            this.TIP_SubnetMask.IPAddress = "255.255.255.0";
            this.TIP_SubnetMask.Location = new System.Drawing.Point(129, 129);
            this.TIP_SubnetMask.Margin = new System.Windows.Forms.Padding(6);
            this.TIP_SubnetMask.MaximumSize = new System.Drawing.Size(284, 55);
            this.TIP_SubnetMask.MinimumSize = new System.Drawing.Size(284, 46);
            this.TIP_SubnetMask.Name = "TIP_SubnetMask";
            this.TIP_SubnetMask.Size = new System.Drawing.Size(284, 46);
            this.TIP_SubnetMask.TabIndex = 230;
            this.TIP_SubnetMask.Click += new System.EventHandler(this.TIP_IPAddress_Click);
            // 
            // TIP_Gateway
            // 
            this.TIP_Gateway.Enabled = false;
            this.TIP_Gateway.IPAddress = "192.192.192.192";
            this.TIP_Gateway.Location = new System.Drawing.Point(129, 173);
            this.TIP_Gateway.Margin = new System.Windows.Forms.Padding(6);
            this.TIP_Gateway.MaximumSize = new System.Drawing.Size(284, 55);
            this.TIP_Gateway.MinimumSize = new System.Drawing.Size(284, 46);
            this.TIP_Gateway.Name = "TIP_Gateway";
            this.TIP_Gateway.Size = new System.Drawing.Size(284, 48);
            this.TIP_Gateway.TabIndex = 229;
            this.TIP_Gateway.Click += new System.EventHandler(this.TIP_IPAddress_Click);
            // 
            // TIP_IPAddress
            // 
            this.TIP_IPAddress.Enabled = false;
            this.TIP_IPAddress.IPAddress = "192.192.192.192";
            this.TIP_IPAddress.Location = new System.Drawing.Point(129, 88);
            this.TIP_IPAddress.Margin = new System.Windows.Forms.Padding(6);
            this.TIP_IPAddress.MaximumSize = new System.Drawing.Size(284, 55);
            this.TIP_IPAddress.MinimumSize = new System.Drawing.Size(284, 46);
            this.TIP_IPAddress.Name = "TIP_IPAddress";
            this.TIP_IPAddress.Size = new System.Drawing.Size(284, 46);
            this.TIP_IPAddress.TabIndex = 224;
            this.TIP_IPAddress.Click += new System.EventHandler(this.TIP_IPAddress_Click);
            // 
            // LblIPAddress
            // 
            this.LblIPAddress.AutoSize = true;
            this.LblIPAddress.BackColor = System.Drawing.Color.Transparent;
            this.LblIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIPAddress.Location = new System.Drawing.Point(6, 101);
            this.LblIPAddress.Name = "LblIPAddress";
            this.LblIPAddress.Size = new System.Drawing.Size(111, 24);
            this.LblIPAddress.TabIndex = 217;
            this.LblIPAddress.Text = "I.P Address:";
            // 
            // RBAutoIPAddress
            // 
            this.RBAutoIPAddress.AutoSize = true;
            this.RBAutoIPAddress.Checked = true;
            this.RBAutoIPAddress.Location = new System.Drawing.Point(6, 21);
            this.RBAutoIPAddress.Name = "RBAutoIPAddress";
            this.RBAutoIPAddress.Size = new System.Drawing.Size(314, 28);
            this.RBAutoIPAddress.TabIndex = 222;
            this.RBAutoIPAddress.TabStop = true;
            this.RBAutoIPAddress.Text = "Obtain an IP address automatically";
            this.RBAutoIPAddress.UseVisualStyleBackColor = true;
            this.RBAutoIPAddress.CheckedChanged += new System.EventHandler(this.RBAutoIPAddress_CheckedChanged);
            this.RBAutoIPAddress.Click += new System.EventHandler(this.RBAutoIPAddress_Click);
            // 
            // RBStaticIPAddress
            // 
            this.RBStaticIPAddress.AutoSize = true;
            this.RBStaticIPAddress.Location = new System.Drawing.Point(6, 49);
            this.RBStaticIPAddress.Name = "RBStaticIPAddress";
            this.RBStaticIPAddress.Size = new System.Drawing.Size(272, 28);
            this.RBStaticIPAddress.TabIndex = 223;
            this.RBStaticIPAddress.Text = "Use the following I.P Address";
            this.RBStaticIPAddress.UseVisualStyleBackColor = true;
            this.RBStaticIPAddress.CheckedChanged += new System.EventHandler(this.RBStaticIPAddress_CheckedChanged);
            // 
            // LblDefaultgateway
            // 
            this.LblDefaultgateway.AutoSize = true;
            this.LblDefaultgateway.BackColor = System.Drawing.Color.Transparent;
            this.LblDefaultgateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDefaultgateway.Location = new System.Drawing.Point(6, 180);
            this.LblDefaultgateway.Name = "LblDefaultgateway";
            this.LblDefaultgateway.Size = new System.Drawing.Size(87, 24);
            this.LblDefaultgateway.TabIndex = 221;
            this.LblDefaultgateway.Text = "Gateway:";
            // 
            // LblEthernetCommsTitle
            // 
            this.LblEthernetCommsTitle.AutoSize = true;
            this.LblEthernetCommsTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblEthernetCommsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblEthernetCommsTitle.Location = new System.Drawing.Point(201, 16);
            this.LblEthernetCommsTitle.Name = "LblEthernetCommsTitle";
            this.LblEthernetCommsTitle.Size = new System.Drawing.Size(386, 37);
            this.LblEthernetCommsTitle.TabIndex = 0;
            this.LblEthernetCommsTitle.Text = "Ethernet Communications";
            // 
            // GBTitle
            // 
            this.GBTitle.BackColor = System.Drawing.Color.Transparent;
            this.GBTitle.Controls.Add(this.LblEthernetCommsTitle);
            this.GBTitle.Location = new System.Drawing.Point(12, 2);
            this.GBTitle.Name = "GBTitle";
            this.GBTitle.Size = new System.Drawing.Size(776, 65);
            this.GBTitle.TabIndex = 223;
            this.GBTitle.TabStop = false;
            // 
            // BWRunRemoteSupport
            // 
            this.BWRunRemoteSupport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWRunRemoteSupport_DoWork);
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.Transparent;
            this.BtnSave.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnSave.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnSave.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnSave.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.HoldDownRepeatAction = false;
            this.BtnSave.Location = new System.Drawing.Point(224, 512);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.RepeatActionSpeed = 0;
            this.BtnSave.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnSave.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnSave.Size = new System.Drawing.Size(137, 83);
            this.BtnSave.TabIndex = 227;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnNext
            // 
            this.BtnNext.BackColor = System.Drawing.Color.Transparent;
            this.BtnNext.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnNext.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnNext.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnNext.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNext.HoldDownRepeatAction = false;
            this.BtnNext.Location = new System.Drawing.Point(440, 512);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.RepeatActionSpeed = 0;
            this.BtnNext.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnNext.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnNext.Size = new System.Drawing.Size(137, 83);
            this.BtnNext.TabIndex = 226;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnMenu
            // 
            this.BtnMenu.BackColor = System.Drawing.Color.Transparent;
            this.BtnMenu.BaseColor = System.Drawing.SystemColors.Control;
            this.BtnMenu.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnMenu.CornerSize = new System.Drawing.Size(50, 50);
            this.BtnMenu.FirstShade = System.Drawing.Color.SteelBlue;
            this.BtnMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMenu.HoldDownRepeatAction = false;
            this.BtnMenu.Location = new System.Drawing.Point(653, 512);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.RepeatActionSpeed = 0;
            this.BtnMenu.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
            this.BtnMenu.SecondShade = System.Drawing.Color.SkyBlue;
            this.BtnMenu.Size = new System.Drawing.Size(137, 83);
            this.BtnMenu.TabIndex = 224;
            this.BtnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            // 
            // RemoteConnectionDetectTimer
            // 
            this.RemoteConnectionDetectTimer.Enabled = true;
            this.RemoteConnectionDetectTimer.Interval = 500;
            this.RemoteConnectionDetectTimer.Tick += new System.EventHandler(this.RemoteConnectionDetectTimer_Tick);
            // 
            // FrmEthernetComms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.GBTitle);
            this.Controls.Add(this.GBRemoteSupportConnection);
            this.Controls.Add(this.GBNetworkConnection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmEthernetComms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmEthernetComms";
            this.Load += new System.EventHandler(this.FrmEthernetComms_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmEthernetComms_Paint);
            this.GBRemoteSupportConnection.ResumeLayout(false);
            this.GBRemoteSupportConnection.PerformLayout();
            this.GBNetworkConnection.ResumeLayout(false);
            this.GBDNSServer.ResumeLayout(false);
            this.GBDNSServer.PerformLayout();
            this.GBIPAddress.ResumeLayout(false);
            this.GBIPAddress.PerformLayout();
            this.GBTitle.ResumeLayout(false);
            this.GBTitle.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GBRemoteSupportConnection;
        private System.Windows.Forms.TextBox TBContactTelNo;
        private System.Windows.Forms.Label LblContactTelNo;
        private System.Windows.Forms.Label LblRemoteSupportServer;
        private System.Windows.Forms.TextBox TBRemoteSupportServer;
        private System.Windows.Forms.GroupBox GBNetworkConnection;
        private System.Windows.Forms.Label LblIPAddress;
        private System.Windows.Forms.Label LblEthernetCommsTitle;
        private System.Windows.Forms.GroupBox GBTitle;
        private CustomControls.DalvevioButton BtnMenu;
        private CustomControls.DalvevioButton BtnNext;
        private CustomControls.DalvevioButton BtnRemoteSupport;
        private CustomControls.DalvevioCheckBox CHBEnableCursor;
        private System.Windows.Forms.Label LblEnableCursor;
        private CustomControls.DalvevioButton BtnSave;
        private System.Windows.Forms.Label LblSerialNumber;
        private System.ComponentModel.BackgroundWorker BWRunRemoteSupport;
        private System.Windows.Forms.Timer RemoteConnectionDetectTimer;
        private System.Windows.Forms.Label LblDefaultgateway;
        private System.Windows.Forms.GroupBox GBDNSServer;
        private System.Windows.Forms.Label LblPreferredDNS;
        private System.Windows.Forms.RadioButton RBAutoDNS;
        private System.Windows.Forms.RadioButton RBStaticDNS;
        private System.Windows.Forms.Label LblAlternateDNS;
        private System.Windows.Forms.GroupBox GBIPAddress;
        private System.Windows.Forms.RadioButton RBAutoIPAddress;
        private System.Windows.Forms.RadioButton RBStaticIPAddress;
        private TouchScreenControls.TouchIPAddress TIP_AlternateDNS;
        private TouchScreenControls.TouchIPAddress TIP_PreferredDNS;
        private TouchScreenControls.TouchIPAddress TIP_Gateway;
        private TouchScreenControls.TouchIPAddress TIP_IPAddress;
        private System.Windows.Forms.Label LblSubNetMask;
        private TouchScreenControls.TouchIPAddress TIP_SubnetMask;
    }
}
