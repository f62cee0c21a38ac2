namespace DravaZa.Net
{
    partial class EWBDemoForm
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

        private void InitializeComponent()
        {
            this.label25 = new System.Windows.Forms.Label();
            this.txtGspUserId = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtTokenExp = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSEK = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAuthToken = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAppKey = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtGSTIN = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAspPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAspUserId = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGspName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtClientSecret = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtClientId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEwbBaseUrl = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSaveLoginDetail = new System.Windows.Forms.Button();
            this.btnSaveApiSetting = new System.Windows.Forms.Button();
            this.btnEWBAuthToken = new System.Windows.Forms.Button();
            this.btnByOthParty = new System.Windows.Forms.Button();
            this.btnAsignedByGSTIN = new System.Windows.Forms.Button();
            this.btnDetailedPrint = new System.Windows.Forms.Button();
            this.btnPrintForDec = new System.Windows.Forms.Button();
            this.btnGetApiBal = new System.Windows.Forms.Button();
            this.btnGetEwayBillByTransporterassignedDate = new System.Windows.Forms.Button();
            this.btnGetEwayBillsRejectedByOthers = new System.Windows.Forms.Button();
            this.btnGetEwayBillsByDate = new System.Windows.Forms.Button();
            this.btnEWBForTransByState = new System.Windows.Forms.Button();
            this.btnEwbDetGenByConsigner = new System.Windows.Forms.Button();
            this.btnPrintCEWB = new System.Windows.Forms.Button();
            this.btnPrintEwb = new System.Windows.Forms.Button();
            this.btnHSNDetails = new System.Windows.Forms.Button();
            this.btnErrorList = new System.Windows.Forms.Button();
            this.btnGetTransinDetail = new System.Windows.Forms.Button();
            this.btnGetCEWB = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnGetEWBAssignForTrans = new System.Windows.Forms.Button();
            this.btnGetEWBDetail = new System.Windows.Forms.Button();
            this.btnReGenCEWB = new System.Windows.Forms.Button();
            this.btnExtendValidity = new System.Windows.Forms.Button();
            this.btnUpdateTransporter = new System.Windows.Forms.Button();
            this.btnRejectEWB = new System.Windows.Forms.Button();
            this.btnCancelEWBByEWBLib = new System.Windows.Forms.Button();
            this.btnGenConsolidatedEWB = new System.Windows.Forms.Button();
            this.btnUpdateVehicleNo = new System.Windows.Forms.Button();
            this.btnGenEWB = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnMultiVehUpdt = new System.Windows.Forms.Button();
            this.btnMultiVehAdd = new System.Windows.Forms.Button();
            this.btnMultiVehMovnt = new System.Windows.Forms.Button();
            this.txtResponce = new System.Windows.Forms.RichTextBox();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnPrintByDec = new System.Windows.Forms.Button();
            this.cmbIRP = new System.Windows.Forms.ComboBox();
            this.cmbIRPURL = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(23, 110);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(295, 15);
            this.label25.TabIndex = 143;
            this.label25.Text = "Above credentials shall be added by GSP (leave Empty)";
            // 
            // txtGspUserId
            // 
            this.txtGspUserId.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtGspUserId.Location = new System.Drawing.Point(134, 84);
            this.txtGspUserId.Name = "txtGspUserId";
            this.txtGspUserId.Size = new System.Drawing.Size(185, 23);
            this.txtGspUserId.TabIndex = 142;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(23, 87);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 15);
            this.label24.TabIndex = 141;
            this.label24.Text = "GSP User Id";
            // 
            // txtTokenExp
            // 
            this.txtTokenExp.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtTokenExp.Location = new System.Drawing.Point(134, 517);
            this.txtTokenExp.Name = "txtTokenExp";
            this.txtTokenExp.Size = new System.Drawing.Size(185, 23);
            this.txtTokenExp.TabIndex = 140;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 520);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 15);
            this.label14.TabIndex = 139;
            this.label14.Text = "Token Exp";
            // 
            // txtSEK
            // 
            this.txtSEK.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtSEK.Location = new System.Drawing.Point(134, 492);
            this.txtSEK.Name = "txtSEK";
            this.txtSEK.Size = new System.Drawing.Size(185, 23);
            this.txtSEK.TabIndex = 138;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 475);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 15);
            this.label15.TabIndex = 137;
            this.label15.Text = "Auth Token";
            // 
            // txtAuthToken
            // 
            this.txtAuthToken.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtAuthToken.Location = new System.Drawing.Point(134, 467);
            this.txtAuthToken.Name = "txtAuthToken";
            this.txtAuthToken.Size = new System.Drawing.Size(185, 23);
            this.txtAuthToken.TabIndex = 136;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(23, 495);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 15);
            this.label16.TabIndex = 135;
            this.label16.Text = "SEK";
            // 
            // txtAppKey
            // 
            this.txtAppKey.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtAppKey.Location = new System.Drawing.Point(134, 442);
            this.txtAppKey.Name = "txtAppKey";
            this.txtAppKey.Size = new System.Drawing.Size(185, 23);
            this.txtAppKey.TabIndex = 134;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(23, 445);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 15);
            this.label17.TabIndex = 133;
            this.label17.Text = "App Key";
            // 
            // txtGSTIN
            // 
            this.txtGSTIN.Location = new System.Drawing.Point(134, 417);
            this.txtGSTIN.Name = "txtGSTIN";
            this.txtGSTIN.Size = new System.Drawing.Size(185, 23);
            this.txtGSTIN.TabIndex = 132;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(23, 420);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 15);
            this.label18.TabIndex = 131;
            this.label18.Text = "GSTIN";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(134, 392);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(185, 23);
            this.txtPassword.TabIndex = 130;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(23, 395);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 15);
            this.label19.TabIndex = 129;
            this.label19.Text = "Password";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(134, 366);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(185, 23);
            this.txtUserName.TabIndex = 128;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(23, 369);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 15);
            this.label20.TabIndex = 127;
            this.label20.Text = "User Name";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(117, 269);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 15);
            this.label11.TabIndex = 126;
            this.label11.Text = "API Login Details";
            // 
            // txtAspPassword
            // 
            this.txtAspPassword.Location = new System.Drawing.Point(134, 198);
            this.txtAspPassword.Name = "txtAspPassword";
            this.txtAspPassword.Size = new System.Drawing.Size(185, 23);
            this.txtAspPassword.TabIndex = 119;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 15);
            this.label6.TabIndex = 118;
            this.label6.Text = "Asp Password";
            // 
            // txtAspUserId
            // 
            this.txtAspUserId.Location = new System.Drawing.Point(134, 169);
            this.txtAspUserId.Name = "txtAspUserId";
            this.txtAspUserId.Size = new System.Drawing.Size(185, 23);
            this.txtAspUserId.TabIndex = 117;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 15);
            this.label5.TabIndex = 116;
            this.label5.Text = "Asp User Id";
            // 
            // txtGspName
            // 
            this.txtGspName.Location = new System.Drawing.Point(134, 140);
            this.txtGspName.Name = "txtGspName";
            this.txtGspName.Size = new System.Drawing.Size(185, 23);
            this.txtGspName.TabIndex = 115;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 15);
            this.label4.TabIndex = 114;
            this.label4.Text = "GSP Name";
            // 
            // txtClientSecret
            // 
            this.txtClientSecret.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtClientSecret.Location = new System.Drawing.Point(134, 60);
            this.txtClientSecret.Name = "txtClientSecret";
            this.txtClientSecret.Size = new System.Drawing.Size(185, 23);
            this.txtClientSecret.TabIndex = 113;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 112;
            this.label3.Text = "Client Secret";
            // 
            // txtClientId
            // 
            this.txtClientId.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtClientId.Location = new System.Drawing.Point(134, 36);
            this.txtClientId.Name = "txtClientId";
            this.txtClientId.Size = new System.Drawing.Size(185, 23);
            this.txtClientId.TabIndex = 111;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 15);
            this.label2.TabIndex = 110;
            this.label2.Text = "Client Id";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(117, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.TabIndex = 109;
            this.label1.Text = "API Setting";
            // 
            // txtEwbBaseUrl
            // 
            this.txtEwbBaseUrl.Location = new System.Drawing.Point(134, 227);
            this.txtEwbBaseUrl.Name = "txtEwbBaseUrl";
            this.txtEwbBaseUrl.Size = new System.Drawing.Size(185, 23);
            this.txtEwbBaseUrl.TabIndex = 149;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 230);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 15);
            this.label9.TabIndex = 148;
            this.label9.Text = "EWB Url";
            // 
            // btnSaveLoginDetail
            // 
            this.btnSaveLoginDetail.Location = new System.Drawing.Point(181, 562);
            this.btnSaveLoginDetail.Name = "btnSaveLoginDetail";
            this.btnSaveLoginDetail.Size = new System.Drawing.Size(137, 23);
            this.btnSaveLoginDetail.TabIndex = 151;
            this.btnSaveLoginDetail.Text = "Save Login Detail";
            this.btnSaveLoginDetail.UseVisualStyleBackColor = true;
            this.btnSaveLoginDetail.Click += new System.EventHandler(this.btnSaveLoginDetail_Click);
            // 
            // btnSaveApiSetting
            // 
            this.btnSaveApiSetting.Location = new System.Drawing.Point(23, 562);
            this.btnSaveApiSetting.Name = "btnSaveApiSetting";
            this.btnSaveApiSetting.Size = new System.Drawing.Size(152, 23);
            this.btnSaveApiSetting.TabIndex = 150;
            this.btnSaveApiSetting.Text = "Save Api Setting";
            this.btnSaveApiSetting.UseVisualStyleBackColor = true;
            this.btnSaveApiSetting.Click += new System.EventHandler(this.btnSaveApiSetting_Click);
            // 
            // btnEWBAuthToken
            // 
            this.btnEWBAuthToken.Location = new System.Drawing.Point(375, 36);
            this.btnEWBAuthToken.Name = "btnEWBAuthToken";
            this.btnEWBAuthToken.Size = new System.Drawing.Size(152, 23);
            this.btnEWBAuthToken.TabIndex = 180;
            this.btnEWBAuthToken.Text = "Get Auth Token";
            this.btnEWBAuthToken.UseVisualStyleBackColor = true;
            this.btnEWBAuthToken.Click += new System.EventHandler(this.btnEWBAuthToken_Click);
            // 
            // btnByOthParty
            // 
            this.btnByOthParty.Location = new System.Drawing.Point(375, 309);
            this.btnByOthParty.Name = "btnByOthParty";
            this.btnByOthParty.Size = new System.Drawing.Size(202, 23);
            this.btnByOthParty.TabIndex = 179;
            this.btnByOthParty.Text = "Get EWB gen on req of Other Party";
            this.btnByOthParty.UseVisualStyleBackColor = true;
            this.btnByOthParty.Click += new System.EventHandler(this.btnByOthParty_Click);
            // 
            // btnAsignedByGSTIN
            // 
            this.btnAsignedByGSTIN.Location = new System.Drawing.Point(375, 594);
            this.btnAsignedByGSTIN.Name = "btnAsignedByGSTIN";
            this.btnAsignedByGSTIN.Size = new System.Drawing.Size(276, 23);
            this.btnAsignedByGSTIN.TabIndex = 178;
            this.btnAsignedByGSTIN.Text = "Get EWB By Trans - 3(SupplierGSTIN And Date)";
            this.btnAsignedByGSTIN.UseVisualStyleBackColor = true;
            this.btnAsignedByGSTIN.Click += new System.EventHandler(this.btnAsignedByGSTIN_Click);
            // 
            // btnDetailedPrint
            // 
            this.btnDetailedPrint.Location = new System.Drawing.Point(533, 154);
            this.btnDetailedPrint.Name = "btnDetailedPrint";
            this.btnDetailedPrint.Size = new System.Drawing.Size(148, 23);
            this.btnDetailedPrint.TabIndex = 177;
            this.btnDetailedPrint.Text = "Get Detailed Print";
            this.btnDetailedPrint.UseVisualStyleBackColor = true;
            this.btnDetailedPrint.Click += new System.EventHandler(this.btnDetailedPrint_Click);
            // 
            // btnPrintForDec
            // 
            this.btnPrintForDec.Location = new System.Drawing.Point(533, 122);
            this.btnPrintForDec.Name = "btnPrintForDec";
            this.btnPrintForDec.Size = new System.Drawing.Size(148, 23);
            this.btnPrintForDec.TabIndex = 176;
            this.btnPrintForDec.Text = "Print For Dec";
            this.btnPrintForDec.UseVisualStyleBackColor = true;
            this.btnPrintForDec.Click += new System.EventHandler(this.btnPrintForDec_Click);
            // 
            // btnGetApiBal
            // 
            this.btnGetApiBal.Location = new System.Drawing.Point(533, 37);
            this.btnGetApiBal.Name = "btnGetApiBal";
            this.btnGetApiBal.Size = new System.Drawing.Size(148, 23);
            this.btnGetApiBal.TabIndex = 175;
            this.btnGetApiBal.Text = "Get Api Bal";
            this.btnGetApiBal.UseVisualStyleBackColor = true;
            this.btnGetApiBal.Click += new System.EventHandler(this.btnGetApiBal_Click);
            // 
            // btnGetEwayBillByTransporterassignedDate
            // 
            this.btnGetEwayBillByTransporterassignedDate.Location = new System.Drawing.Point(375, 648);
            this.btnGetEwayBillByTransporterassignedDate.Name = "btnGetEwayBillByTransporterassignedDate";
            this.btnGetEwayBillByTransporterassignedDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGetEwayBillByTransporterassignedDate.Size = new System.Drawing.Size(276, 21);
            this.btnGetEwayBillByTransporterassignedDate.TabIndex = 174;
            this.btnGetEwayBillByTransporterassignedDate.Text = "Get Eway Bill By Tranporterassigned Date - 4";
            this.btnGetEwayBillByTransporterassignedDate.UseVisualStyleBackColor = true;
            // 
            // btnGetEwayBillsRejectedByOthers
            // 
            this.btnGetEwayBillsRejectedByOthers.Location = new System.Drawing.Point(375, 536);
            this.btnGetEwayBillsRejectedByOthers.Name = "btnGetEwayBillsRejectedByOthers";
            this.btnGetEwayBillsRejectedByOthers.Size = new System.Drawing.Size(202, 23);
            this.btnGetEwayBillsRejectedByOthers.TabIndex = 173;
            this.btnGetEwayBillsRejectedByOthers.Text = "Get Eway Bills Rejected By Others";
            this.btnGetEwayBillsRejectedByOthers.UseVisualStyleBackColor = true;
            this.btnGetEwayBillsRejectedByOthers.Click += new System.EventHandler(this.btnGetEwayBillsRejectedByOthers_Click);
            // 
            // btnGetEwayBillsByDate
            // 
            this.btnGetEwayBillsByDate.Location = new System.Drawing.Point(375, 507);
            this.btnGetEwayBillsByDate.Name = "btnGetEwayBillsByDate";
            this.btnGetEwayBillsByDate.Size = new System.Drawing.Size(152, 23);
            this.btnGetEwayBillsByDate.TabIndex = 172;
            this.btnGetEwayBillsByDate.Text = "Get Eway Bills By Date";
            this.btnGetEwayBillsByDate.UseVisualStyleBackColor = true;
            this.btnGetEwayBillsByDate.Click += new System.EventHandler(this.btnGetEwayBillsByDate_Click);
            // 
            // btnEWBForTransByState
            // 
            this.btnEWBForTransByState.Location = new System.Drawing.Point(375, 478);
            this.btnEWBForTransByState.Name = "btnEWBForTransByState";
            this.btnEWBForTransByState.Size = new System.Drawing.Size(250, 23);
            this.btnEWBForTransByState.TabIndex = 171;
            this.btnEWBForTransByState.Text = "Get Eway Bill For Trans 1( By State and Date)";
            this.btnEWBForTransByState.UseVisualStyleBackColor = true;
            this.btnEWBForTransByState.Click += new System.EventHandler(this.btnEWBForTransByState_Click);
            // 
            // btnEwbDetGenByConsigner
            // 
            this.btnEwbDetGenByConsigner.Location = new System.Drawing.Point(375, 449);
            this.btnEwbDetGenByConsigner.Name = "btnEwbDetGenByConsigner";
            this.btnEwbDetGenByConsigner.Size = new System.Drawing.Size(236, 23);
            this.btnEwbDetGenByConsigner.TabIndex = 170;
            this.btnEwbDetGenByConsigner.Text = "Get Eway Bill Generated By Consignor";
            this.btnEwbDetGenByConsigner.UseVisualStyleBackColor = true;
            this.btnEwbDetGenByConsigner.Click += new System.EventHandler(this.btnEwbDetGenByConsigner_Click);
            // 
            // btnPrintCEWB
            // 
            this.btnPrintCEWB.Location = new System.Drawing.Point(533, 96);
            this.btnPrintCEWB.Name = "btnPrintCEWB";
            this.btnPrintCEWB.Size = new System.Drawing.Size(148, 23);
            this.btnPrintCEWB.TabIndex = 169;
            this.btnPrintCEWB.Text = "Print CEWB";
            this.btnPrintCEWB.UseVisualStyleBackColor = true;
            this.btnPrintCEWB.Click += new System.EventHandler(this.btnPrintCEWB_Click);
            // 
            // btnPrintEwb
            // 
            this.btnPrintEwb.Location = new System.Drawing.Point(533, 66);
            this.btnPrintEwb.Name = "btnPrintEwb";
            this.btnPrintEwb.Size = new System.Drawing.Size(148, 23);
            this.btnPrintEwb.TabIndex = 168;
            this.btnPrintEwb.Text = "Print e-Way Bill";
            this.btnPrintEwb.UseVisualStyleBackColor = true;
            this.btnPrintEwb.Click += new System.EventHandler(this.btnPrintEwb_Click);
            // 
            // btnHSNDetails
            // 
            this.btnHSNDetails.Location = new System.Drawing.Point(375, 420);
            this.btnHSNDetails.Name = "btnHSNDetails";
            this.btnHSNDetails.Size = new System.Drawing.Size(152, 23);
            this.btnHSNDetails.TabIndex = 167;
            this.btnHSNDetails.Text = "Get HSN Details";
            this.btnHSNDetails.UseVisualStyleBackColor = true;
            this.btnHSNDetails.Click += new System.EventHandler(this.btnHSNDetails_Click);
            // 
            // btnErrorList
            // 
            this.btnErrorList.Location = new System.Drawing.Point(375, 391);
            this.btnErrorList.Name = "btnErrorList";
            this.btnErrorList.Size = new System.Drawing.Size(152, 23);
            this.btnErrorList.TabIndex = 166;
            this.btnErrorList.Text = "Get Error List";
            this.btnErrorList.UseVisualStyleBackColor = true;
            this.btnErrorList.Click += new System.EventHandler(this.btnErrorList_Click);
            // 
            // btnGetTransinDetail
            // 
            this.btnGetTransinDetail.Location = new System.Drawing.Point(375, 362);
            this.btnGetTransinDetail.Name = "btnGetTransinDetail";
            this.btnGetTransinDetail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGetTransinDetail.Size = new System.Drawing.Size(152, 23);
            this.btnGetTransinDetail.TabIndex = 165;
            this.btnGetTransinDetail.Text = "Get Transin Details";
            this.btnGetTransinDetail.UseVisualStyleBackColor = true;
            this.btnGetTransinDetail.Click += new System.EventHandler(this.btnGetTransinDetail_Click);
            // 
            // btnGetCEWB
            // 
            this.btnGetCEWB.Location = new System.Drawing.Point(375, 337);
            this.btnGetCEWB.Name = "btnGetCEWB";
            this.btnGetCEWB.Size = new System.Drawing.Size(152, 23);
            this.btnGetCEWB.TabIndex = 164;
            this.btnGetCEWB.Text = "Get CEWB ";
            this.btnGetCEWB.UseVisualStyleBackColor = true;
            this.btnGetCEWB.Click += new System.EventHandler(this.btnGetCEWB_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(375, 62);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(55, 23);
            this.btnBrowse.TabIndex = 163;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnGetEWBAssignForTrans
            // 
            this.btnGetEWBAssignForTrans.Location = new System.Drawing.Point(375, 565);
            this.btnGetEWBAssignForTrans.Name = "btnGetEWBAssignForTrans";
            this.btnGetEWBAssignForTrans.Size = new System.Drawing.Size(276, 23);
            this.btnGetEWBAssignForTrans.TabIndex = 162;
            this.btnGetEWBAssignForTrans.Text = "Get EWB Assign for Trans - 2(IntraState and Date )";
            this.btnGetEWBAssignForTrans.UseVisualStyleBackColor = true;
            this.btnGetEWBAssignForTrans.Click += new System.EventHandler(this.btnGetEWBAssignForTrans_Click);
            // 
            // btnGetEWBDetail
            // 
            this.btnGetEWBDetail.Location = new System.Drawing.Point(375, 280);
            this.btnGetEWBDetail.Name = "btnGetEWBDetail";
            this.btnGetEWBDetail.Size = new System.Drawing.Size(152, 23);
            this.btnGetEWBDetail.TabIndex = 161;
            this.btnGetEWBDetail.Text = "Get EWB Details";
            this.btnGetEWBDetail.UseVisualStyleBackColor = true;
            this.btnGetEWBDetail.Click += new System.EventHandler(this.btnGetEWBDetail_Click);
            // 
            // btnReGenCEWB
            // 
            this.btnReGenCEWB.Location = new System.Drawing.Point(375, 251);
            this.btnReGenCEWB.Name = "btnReGenCEWB";
            this.btnReGenCEWB.Size = new System.Drawing.Size(152, 23);
            this.btnReGenCEWB.TabIndex = 160;
            this.btnReGenCEWB.Text = "Re-Gen CEWB";
            this.btnReGenCEWB.UseVisualStyleBackColor = true;
            this.btnReGenCEWB.Click += new System.EventHandler(this.btnReGenCEWB_Click);
            // 
            // btnExtendValidity
            // 
            this.btnExtendValidity.Location = new System.Drawing.Point(375, 222);
            this.btnExtendValidity.Name = "btnExtendValidity";
            this.btnExtendValidity.Size = new System.Drawing.Size(152, 23);
            this.btnExtendValidity.TabIndex = 159;
            this.btnExtendValidity.Text = "Extend Validity of EWB";
            this.btnExtendValidity.UseVisualStyleBackColor = true;
            this.btnExtendValidity.Click += new System.EventHandler(this.btnExtendValidity_Click);
            // 
            // btnUpdateTransporter
            // 
            this.btnUpdateTransporter.Location = new System.Drawing.Point(375, 193);
            this.btnUpdateTransporter.Name = "btnUpdateTransporter";
            this.btnUpdateTransporter.Size = new System.Drawing.Size(152, 23);
            this.btnUpdateTransporter.TabIndex = 158;
            this.btnUpdateTransporter.Text = "Update Transporter";
            this.btnUpdateTransporter.UseVisualStyleBackColor = true;
            this.btnUpdateTransporter.Click += new System.EventHandler(this.btnUpdateTransporter_Click);
            // 
            // btnRejectEWB
            // 
            this.btnRejectEWB.Location = new System.Drawing.Point(375, 164);
            this.btnRejectEWB.Name = "btnRejectEWB";
            this.btnRejectEWB.Size = new System.Drawing.Size(152, 23);
            this.btnRejectEWB.TabIndex = 157;
            this.btnRejectEWB.Text = "Reject EWB";
            this.btnRejectEWB.UseVisualStyleBackColor = true;
            this.btnRejectEWB.Click += new System.EventHandler(this.btnRejectEWB_Click);
            // 
            // btnCancelEWBByEWBLib
            // 
            this.btnCancelEWBByEWBLib.Location = new System.Drawing.Point(375, 138);
            this.btnCancelEWBByEWBLib.Name = "btnCancelEWBByEWBLib";
            this.btnCancelEWBByEWBLib.Size = new System.Drawing.Size(152, 23);
            this.btnCancelEWBByEWBLib.TabIndex = 156;
            this.btnCancelEWBByEWBLib.Text = "Cancel EWB";
            this.btnCancelEWBByEWBLib.UseVisualStyleBackColor = true;
            this.btnCancelEWBByEWBLib.Click += new System.EventHandler(this.btnCancelEWBByEWBLib_Click);
            // 
            // btnGenConsolidatedEWB
            // 
            this.btnGenConsolidatedEWB.Location = new System.Drawing.Point(375, 113);
            this.btnGenConsolidatedEWB.Name = "btnGenConsolidatedEWB";
            this.btnGenConsolidatedEWB.Size = new System.Drawing.Size(152, 23);
            this.btnGenConsolidatedEWB.TabIndex = 155;
            this.btnGenConsolidatedEWB.Text = "Generate CEWB";
            this.btnGenConsolidatedEWB.UseVisualStyleBackColor = true;
            this.btnGenConsolidatedEWB.Click += new System.EventHandler(this.btnGenConsolidatedEWB_Click);
            // 
            // btnUpdateVehicleNo
            // 
            this.btnUpdateVehicleNo.Location = new System.Drawing.Point(375, 87);
            this.btnUpdateVehicleNo.Name = "btnUpdateVehicleNo";
            this.btnUpdateVehicleNo.Size = new System.Drawing.Size(152, 23);
            this.btnUpdateVehicleNo.TabIndex = 154;
            this.btnUpdateVehicleNo.Text = "Update PartB(Vehicle No)";
            this.btnUpdateVehicleNo.UseVisualStyleBackColor = true;
            this.btnUpdateVehicleNo.Click += new System.EventHandler(this.btnUpdateVehicleNo_Click);
            // 
            // btnGenEWB
            // 
            this.btnGenEWB.Location = new System.Drawing.Point(436, 61);
            this.btnGenEWB.Name = "btnGenEWB";
            this.btnGenEWB.Size = new System.Drawing.Size(91, 23);
            this.btnGenEWB.TabIndex = 153;
            this.btnGenEWB.Text = "Generate EWB";
            this.btnGenEWB.UseVisualStyleBackColor = true;
            this.btnGenEWB.Click += new System.EventHandler(this.btnGenEWB_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(418, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 15);
            this.label21.TabIndex = 152;
            this.label21.Text = "EWB Api  List";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(837, 569);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(264, 15);
            this.label22.TabIndex = 186;
            this.label22.Text = "APIs related with the Multi Vehicle Movement";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::DravaZa.Net.Properties.Resources.arrow;
            this.pictureBox2.Location = new System.Drawing.Point(1033, 594);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(36, 21);
            this.pictureBox2.TabIndex = 185;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::DravaZa.Net.Properties.Resources.arrow;
            this.pictureBox1.Location = new System.Drawing.Point(837, 596);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 21);
            this.pictureBox1.TabIndex = 184;
            this.pictureBox1.TabStop = false;
            // 
            // btnMultiVehUpdt
            // 
            this.btnMultiVehUpdt.Location = new System.Drawing.Point(1075, 592);
            this.btnMultiVehUpdt.Name = "btnMultiVehUpdt";
            this.btnMultiVehUpdt.Size = new System.Drawing.Size(148, 23);
            this.btnMultiVehUpdt.TabIndex = 183;
            this.btnMultiVehUpdt.Text = "Multi Veh Updt";
            this.btnMultiVehUpdt.UseVisualStyleBackColor = true;
            this.btnMultiVehUpdt.Click += new System.EventHandler(this.btnMultiVehUpdt_Click);
            // 
            // btnMultiVehAdd
            // 
            this.btnMultiVehAdd.Location = new System.Drawing.Point(879, 594);
            this.btnMultiVehAdd.Name = "btnMultiVehAdd";
            this.btnMultiVehAdd.Size = new System.Drawing.Size(148, 23);
            this.btnMultiVehAdd.TabIndex = 182;
            this.btnMultiVehAdd.Text = "Multi Veh Add";
            this.btnMultiVehAdd.UseVisualStyleBackColor = true;
            this.btnMultiVehAdd.Click += new System.EventHandler(this.btnMultiVehAdd_Click);
            // 
            // btnMultiVehMovnt
            // 
            this.btnMultiVehMovnt.Location = new System.Drawing.Point(683, 594);
            this.btnMultiVehMovnt.Name = "btnMultiVehMovnt";
            this.btnMultiVehMovnt.Size = new System.Drawing.Size(148, 23);
            this.btnMultiVehMovnt.TabIndex = 181;
            this.btnMultiVehMovnt.Text = "Initiate MultiVehMovnt";
            this.btnMultiVehMovnt.UseVisualStyleBackColor = true;
            this.btnMultiVehMovnt.Click += new System.EventHandler(this.btnMultiVehMovnt_Click);
            // 
            // txtResponce
            // 
            this.txtResponce.Location = new System.Drawing.Point(729, 67);
            this.txtResponce.Name = "txtResponce";
            this.txtResponce.Size = new System.Drawing.Size(547, 476);
            this.txtResponce.TabIndex = 189;
            this.txtResponce.Text = "";
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(729, 38);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(547, 23);
            this.txtHeader.TabIndex = 188;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(884, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(210, 15);
            this.label13.TabIndex = 187;
            this.label13.Text = "EInvoice / EWB API Responce in Json";
            // 
            // btnPrintByDec
            // 
            this.btnPrintByDec.Location = new System.Drawing.Point(533, 193);
            this.btnPrintByDec.Name = "btnPrintByDec";
            this.btnPrintByDec.Size = new System.Drawing.Size(148, 23);
            this.btnPrintByDec.TabIndex = 190;
            this.btnPrintByDec.Text = "Print EWB By Dec";
            this.btnPrintByDec.UseVisualStyleBackColor = true;
            this.btnPrintByDec.Click += new System.EventHandler(this.btnPrintForDec_Click);
            // 
            // cmbIRP
            // 
            this.cmbIRP.FormattingEnabled = true;
            this.cmbIRP.Location = new System.Drawing.Point(134, 338);
            this.cmbIRP.Name = "cmbIRP";
            this.cmbIRP.Size = new System.Drawing.Size(184, 23);
            this.cmbIRP.TabIndex = 191;
            this.cmbIRP.SelectedIndexChanged += new System.EventHandler(this.cmbIRP_SelectedIndexChanged);
            // 
            // cmbIRPURL
            // 
            this.cmbIRPURL.FormattingEnabled = true;
            this.cmbIRPURL.Location = new System.Drawing.Point(134, 310);
            this.cmbIRPURL.Name = "cmbIRPURL";
            this.cmbIRPURL.Size = new System.Drawing.Size(184, 23);
            this.cmbIRPURL.TabIndex = 192;
            this.cmbIRPURL.SelectedIndexChanged += new System.EventHandler(this.cmbIRPURL_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 15);
            this.label7.TabIndex = 193;
            this.label7.Text = "IRP Url";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 341);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 15);
            this.label8.TabIndex = 194;
            this.label8.Text = "IRP";
            // 
            // EWBDemoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ClientSize = new System.Drawing.Size(1308, 642);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbIRPURL);
            this.Controls.Add(this.cmbIRP);
            this.Controls.Add(this.btnPrintByDec);
            this.Controls.Add(this.txtResponce);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnMultiVehUpdt);
            this.Controls.Add(this.btnMultiVehAdd);
            this.Controls.Add(this.btnMultiVehMovnt);
            this.Controls.Add(this.btnEWBAuthToken);
            this.Controls.Add(this.btnByOthParty);
            this.Controls.Add(this.btnAsignedByGSTIN);
            this.Controls.Add(this.btnDetailedPrint);
            this.Controls.Add(this.btnPrintForDec);
            this.Controls.Add(this.btnGetApiBal);
            this.Controls.Add(this.btnGetEwayBillByTransporterassignedDate);
            this.Controls.Add(this.btnGetEwayBillsRejectedByOthers);
            this.Controls.Add(this.btnGetEwayBillsByDate);
            this.Controls.Add(this.btnEWBForTransByState);
            this.Controls.Add(this.btnEwbDetGenByConsigner);
            this.Controls.Add(this.btnPrintCEWB);
            this.Controls.Add(this.btnPrintEwb);
            this.Controls.Add(this.btnHSNDetails);
            this.Controls.Add(this.btnErrorList);
            this.Controls.Add(this.btnGetTransinDetail);
            this.Controls.Add(this.btnGetCEWB);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnGetEWBAssignForTrans);
            this.Controls.Add(this.btnGetEWBDetail);
            this.Controls.Add(this.btnReGenCEWB);
            this.Controls.Add(this.btnExtendValidity);
            this.Controls.Add(this.btnUpdateTransporter);
            this.Controls.Add(this.btnRejectEWB);
            this.Controls.Add(this.btnCancelEWBByEWBLib);
            this.Controls.Add(this.btnGenConsolidatedEWB);
            this.Controls.Add(this.btnUpdateVehicleNo);
            this.Controls.Add(this.btnGenEWB);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btnSaveLoginDetail);
            this.Controls.Add(this.btnSaveApiSetting);
            this.Controls.Add(this.txtEwbBaseUrl);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtGspUserId);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtTokenExp);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtSEK);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtAuthToken);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtAppKey);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtGSTIN);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtAspPassword);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAspUserId);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtGspName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtClientSecret);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtClientId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "EWBDemoForm";
            this.Text = "EWBDemoForm";
            this.Load += new System.EventHandler(this.EWBDemoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtGspUserId;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtTokenExp;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSEK;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtAuthToken;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAppKey;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtGSTIN;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAspPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAspUserId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtGspName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtClientSecret;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtClientId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEwbBaseUrl;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSaveLoginDetail;
        private System.Windows.Forms.Button btnSaveApiSetting;
        private System.Windows.Forms.Button btnEWBAuthToken;
        private System.Windows.Forms.Button btnByOthParty;
        private System.Windows.Forms.Button btnAsignedByGSTIN;
        private System.Windows.Forms.Button btnDetailedPrint;
        private System.Windows.Forms.Button btnPrintForDec;
        private System.Windows.Forms.Button btnGetApiBal;
        private System.Windows.Forms.Button btnGetEwayBillByTransporterassignedDate;
        private System.Windows.Forms.Button btnGetEwayBillsRejectedByOthers;
        private System.Windows.Forms.Button btnGetEwayBillsByDate;
        private System.Windows.Forms.Button btnEWBForTransByState;
        private System.Windows.Forms.Button btnEwbDetGenByConsigner;
        private System.Windows.Forms.Button btnPrintCEWB;
        private System.Windows.Forms.Button btnPrintEwb;
        private System.Windows.Forms.Button btnHSNDetails;
        private System.Windows.Forms.Button btnErrorList;
        private System.Windows.Forms.Button btnGetTransinDetail;
        private System.Windows.Forms.Button btnGetCEWB;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnGetEWBAssignForTrans;
        private System.Windows.Forms.Button btnGetEWBDetail;
        private System.Windows.Forms.Button btnReGenCEWB;
        private System.Windows.Forms.Button btnExtendValidity;
        private System.Windows.Forms.Button btnUpdateTransporter;
        private System.Windows.Forms.Button btnRejectEWB;
        private System.Windows.Forms.Button btnCancelEWBByEWBLib;
        private System.Windows.Forms.Button btnGenConsolidatedEWB;
        private System.Windows.Forms.Button btnUpdateVehicleNo;
        private System.Windows.Forms.Button btnGenEWB;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnMultiVehUpdt;
        private System.Windows.Forms.Button btnMultiVehAdd;
        private System.Windows.Forms.Button btnMultiVehMovnt;
        private System.Windows.Forms.RichTextBox txtResponce;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnPrintByDec;
        private System.Windows.Forms.ComboBox cmbIRP;
        private System.Windows.Forms.ComboBox cmbIRPURL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
