namespace ADNotificationConfigurator
{
    partial class frmAuditSettings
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
            this.label1 = new System.Windows.Forms.Label();
            this.btnSaveDomain = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkCreateUser = new System.Windows.Forms.CheckBox();
            this.chkModifyUser = new System.Windows.Forms.CheckBox();
            this.chkDeleteUser = new System.Windows.Forms.CheckBox();
            this.chkDeleteComp = new System.Windows.Forms.CheckBox();
            this.chkModifyComp = new System.Windows.Forms.CheckBox();
            this.chkCreateComp = new System.Windows.Forms.CheckBox();
            this.chkDeleteGroup = new System.Windows.Forms.CheckBox();
            this.chkModifyGroup = new System.Windows.Forms.CheckBox();
            this.chkCreateGroup = new System.Windows.Forms.CheckBox();
            this.chkDeleteOU = new System.Windows.Forms.CheckBox();
            this.chkModifyOU = new System.Windows.Forms.CheckBox();
            this.chkCreateOU = new System.Windows.Forms.CheckBox();
            this.chkDeleteContact = new System.Windows.Forms.CheckBox();
            this.chkModifyContact = new System.Windows.Forms.CheckBox();
            this.chkCreateContact = new System.Windows.Forms.CheckBox();
            this.chkDeleteGPO = new System.Windows.Forms.CheckBox();
            this.chkModifyGPO = new System.Windows.Forms.CheckBox();
            this.chkCreateGPO = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chkDeleteSP = new System.Windows.Forms.CheckBox();
            this.chkModifySP = new System.Windows.Forms.CheckBox();
            this.chkCreateSP = new System.Windows.Forms.CheckBox();
            this.chkDeleteSF = new System.Windows.Forms.CheckBox();
            this.chkModifySF = new System.Windows.Forms.CheckBox();
            this.chkCreateSF = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkDeleteSystem = new System.Windows.Forms.CheckBox();
            this.chkModifySystem = new System.Windows.Forms.CheckBox();
            this.chkCreateSystem = new System.Windows.Forms.CheckBox();
            this.chkDeletePD = new System.Windows.Forms.CheckBox();
            this.chkModifyPD = new System.Windows.Forms.CheckBox();
            this.chkCreatePD = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.chkDeleteNQ = new System.Windows.Forms.CheckBox();
            this.chkModifyNQ = new System.Windows.Forms.CheckBox();
            this.chkCreateNQ = new System.Windows.Forms.CheckBox();
            this.chkDeleteMESO = new System.Windows.Forms.CheckBox();
            this.chkModifyMESO = new System.Windows.Forms.CheckBox();
            this.chkCreateMESO = new System.Windows.Forms.CheckBox();
            this.chkDeleteLF = new System.Windows.Forms.CheckBox();
            this.chkModifyLF = new System.Windows.Forms.CheckBox();
            this.chkCreateLF = new System.Windows.Forms.CheckBox();
            this.chkDeleteFSP = new System.Windows.Forms.CheckBox();
            this.chkModifyFSP = new System.Windows.Forms.CheckBox();
            this.chkCreateFSP = new System.Windows.Forms.CheckBox();
            this.chkDeleteComps = new System.Windows.Forms.CheckBox();
            this.chkModifyComps = new System.Windows.Forms.CheckBox();
            this.chkCreateComps = new System.Windows.Forms.CheckBox();
            this.chkDeleteBuiltin = new System.Windows.Forms.CheckBox();
            this.chkModifyBuiltin = new System.Windows.Forms.CheckBox();
            this.chkCreateBuiltin = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.chkDeleteUsers = new System.Windows.Forms.CheckBox();
            this.chkModifyUsers = new System.Windows.Forms.CheckBox();
            this.chkCreateUsers = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label1.Location = new System.Drawing.Point(31, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 14);
            this.label1.TabIndex = 34;
            this.label1.Text = "Audit Settings";
            // 
            // btnSaveDomain
            // 
            this.btnSaveDomain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSaveDomain.BackColor = System.Drawing.Color.White;
            this.btnSaveDomain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveDomain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveDomain.Location = new System.Drawing.Point(640, 48);
            this.btnSaveDomain.Name = "btnSaveDomain";
            this.btnSaveDomain.Size = new System.Drawing.Size(75, 23);
            this.btnSaveDomain.TabIndex = 36;
            this.btnSaveDomain.Text = "Save";
            this.btnSaveDomain.UseVisualStyleBackColor = false;
            this.btnSaveDomain.Click += new System.EventHandler(this.btnSaveDomain_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label2.Location = new System.Drawing.Point(43, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "User";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label3.Location = new System.Drawing.Point(43, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "Computer";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label4.Location = new System.Drawing.Point(43, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Group";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label5.Location = new System.Drawing.Point(43, 214);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 13);
            this.label5.TabIndex = 54;
            this.label5.Text = "Organizational Unit";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label6.Location = new System.Drawing.Point(43, 240);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Contact";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label7.Location = new System.Drawing.Point(45, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "GPO";
            // 
            // chkCreateUser
            // 
            this.chkCreateUser.AutoSize = true;
            this.chkCreateUser.Location = new System.Drawing.Point(187, 133);
            this.chkCreateUser.Name = "chkCreateUser";
            this.chkCreateUser.Size = new System.Drawing.Size(15, 14);
            this.chkCreateUser.TabIndex = 60;
            this.chkCreateUser.UseVisualStyleBackColor = true;
            // 
            // chkModifyUser
            // 
            this.chkModifyUser.AutoSize = true;
            this.chkModifyUser.Location = new System.Drawing.Point(239, 133);
            this.chkModifyUser.Name = "chkModifyUser";
            this.chkModifyUser.Size = new System.Drawing.Size(15, 14);
            this.chkModifyUser.TabIndex = 61;
            this.chkModifyUser.UseVisualStyleBackColor = true;
            // 
            // chkDeleteUser
            // 
            this.chkDeleteUser.AutoSize = true;
            this.chkDeleteUser.Location = new System.Drawing.Point(293, 133);
            this.chkDeleteUser.Name = "chkDeleteUser";
            this.chkDeleteUser.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteUser.TabIndex = 62;
            this.chkDeleteUser.UseVisualStyleBackColor = true;
            // 
            // chkDeleteComp
            // 
            this.chkDeleteComp.AutoSize = true;
            this.chkDeleteComp.Location = new System.Drawing.Point(293, 160);
            this.chkDeleteComp.Name = "chkDeleteComp";
            this.chkDeleteComp.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteComp.TabIndex = 65;
            this.chkDeleteComp.UseVisualStyleBackColor = true;
            // 
            // chkModifyComp
            // 
            this.chkModifyComp.AutoSize = true;
            this.chkModifyComp.Location = new System.Drawing.Point(239, 160);
            this.chkModifyComp.Name = "chkModifyComp";
            this.chkModifyComp.Size = new System.Drawing.Size(15, 14);
            this.chkModifyComp.TabIndex = 64;
            this.chkModifyComp.UseVisualStyleBackColor = true;
            // 
            // chkCreateComp
            // 
            this.chkCreateComp.AutoSize = true;
            this.chkCreateComp.Location = new System.Drawing.Point(187, 160);
            this.chkCreateComp.Name = "chkCreateComp";
            this.chkCreateComp.Size = new System.Drawing.Size(15, 14);
            this.chkCreateComp.TabIndex = 63;
            this.chkCreateComp.UseVisualStyleBackColor = true;
            // 
            // chkDeleteGroup
            // 
            this.chkDeleteGroup.AutoSize = true;
            this.chkDeleteGroup.Location = new System.Drawing.Point(293, 186);
            this.chkDeleteGroup.Name = "chkDeleteGroup";
            this.chkDeleteGroup.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteGroup.TabIndex = 68;
            this.chkDeleteGroup.UseVisualStyleBackColor = true;
            // 
            // chkModifyGroup
            // 
            this.chkModifyGroup.AutoSize = true;
            this.chkModifyGroup.Location = new System.Drawing.Point(239, 186);
            this.chkModifyGroup.Name = "chkModifyGroup";
            this.chkModifyGroup.Size = new System.Drawing.Size(15, 14);
            this.chkModifyGroup.TabIndex = 67;
            this.chkModifyGroup.UseVisualStyleBackColor = true;
            // 
            // chkCreateGroup
            // 
            this.chkCreateGroup.AutoSize = true;
            this.chkCreateGroup.Location = new System.Drawing.Point(187, 186);
            this.chkCreateGroup.Name = "chkCreateGroup";
            this.chkCreateGroup.Size = new System.Drawing.Size(15, 14);
            this.chkCreateGroup.TabIndex = 66;
            this.chkCreateGroup.UseVisualStyleBackColor = true;
            // 
            // chkDeleteOU
            // 
            this.chkDeleteOU.AutoSize = true;
            this.chkDeleteOU.Location = new System.Drawing.Point(293, 215);
            this.chkDeleteOU.Name = "chkDeleteOU";
            this.chkDeleteOU.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteOU.TabIndex = 71;
            this.chkDeleteOU.UseVisualStyleBackColor = true;
            // 
            // chkModifyOU
            // 
            this.chkModifyOU.AutoSize = true;
            this.chkModifyOU.Location = new System.Drawing.Point(239, 215);
            this.chkModifyOU.Name = "chkModifyOU";
            this.chkModifyOU.Size = new System.Drawing.Size(15, 14);
            this.chkModifyOU.TabIndex = 70;
            this.chkModifyOU.UseVisualStyleBackColor = true;
            // 
            // chkCreateOU
            // 
            this.chkCreateOU.AutoSize = true;
            this.chkCreateOU.Location = new System.Drawing.Point(187, 215);
            this.chkCreateOU.Name = "chkCreateOU";
            this.chkCreateOU.Size = new System.Drawing.Size(15, 14);
            this.chkCreateOU.TabIndex = 69;
            this.chkCreateOU.UseVisualStyleBackColor = true;
            // 
            // chkDeleteContact
            // 
            this.chkDeleteContact.AutoSize = true;
            this.chkDeleteContact.Location = new System.Drawing.Point(293, 242);
            this.chkDeleteContact.Name = "chkDeleteContact";
            this.chkDeleteContact.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteContact.TabIndex = 74;
            this.chkDeleteContact.UseVisualStyleBackColor = true;
            // 
            // chkModifyContact
            // 
            this.chkModifyContact.AutoSize = true;
            this.chkModifyContact.Location = new System.Drawing.Point(239, 242);
            this.chkModifyContact.Name = "chkModifyContact";
            this.chkModifyContact.Size = new System.Drawing.Size(15, 14);
            this.chkModifyContact.TabIndex = 73;
            this.chkModifyContact.UseVisualStyleBackColor = true;
            // 
            // chkCreateContact
            // 
            this.chkCreateContact.AutoSize = true;
            this.chkCreateContact.Location = new System.Drawing.Point(187, 242);
            this.chkCreateContact.Name = "chkCreateContact";
            this.chkCreateContact.Size = new System.Drawing.Size(15, 14);
            this.chkCreateContact.TabIndex = 72;
            this.chkCreateContact.UseVisualStyleBackColor = true;
            // 
            // chkDeleteGPO
            // 
            this.chkDeleteGPO.AutoSize = true;
            this.chkDeleteGPO.Location = new System.Drawing.Point(293, 269);
            this.chkDeleteGPO.Name = "chkDeleteGPO";
            this.chkDeleteGPO.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteGPO.TabIndex = 77;
            this.chkDeleteGPO.UseVisualStyleBackColor = true;
            // 
            // chkModifyGPO
            // 
            this.chkModifyGPO.AutoSize = true;
            this.chkModifyGPO.Location = new System.Drawing.Point(239, 269);
            this.chkModifyGPO.Name = "chkModifyGPO";
            this.chkModifyGPO.Size = new System.Drawing.Size(15, 14);
            this.chkModifyGPO.TabIndex = 76;
            this.chkModifyGPO.UseVisualStyleBackColor = true;
            // 
            // chkCreateGPO
            // 
            this.chkCreateGPO.AutoSize = true;
            this.chkCreateGPO.Location = new System.Drawing.Point(187, 268);
            this.chkCreateGPO.Name = "chkCreateGPO";
            this.chkCreateGPO.Size = new System.Drawing.Size(15, 14);
            this.chkCreateGPO.TabIndex = 75;
            this.chkCreateGPO.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(171, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 78;
            this.label8.Text = "Create";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(222, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 79;
            this.label9.Text = "Modify";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(273, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 80;
            this.label10.Text = "Delete";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label11.Location = new System.Drawing.Point(45, 299);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 81;
            this.label11.Text = "Printers";
            // 
            // chkDeleteSP
            // 
            this.chkDeleteSP.AutoSize = true;
            this.chkDeleteSP.Location = new System.Drawing.Point(293, 300);
            this.chkDeleteSP.Name = "chkDeleteSP";
            this.chkDeleteSP.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteSP.TabIndex = 84;
            this.chkDeleteSP.UseVisualStyleBackColor = true;
            // 
            // chkModifySP
            // 
            this.chkModifySP.AutoSize = true;
            this.chkModifySP.Location = new System.Drawing.Point(239, 300);
            this.chkModifySP.Name = "chkModifySP";
            this.chkModifySP.Size = new System.Drawing.Size(15, 14);
            this.chkModifySP.TabIndex = 83;
            this.chkModifySP.UseVisualStyleBackColor = true;
            // 
            // chkCreateSP
            // 
            this.chkCreateSP.AutoSize = true;
            this.chkCreateSP.Location = new System.Drawing.Point(187, 299);
            this.chkCreateSP.Name = "chkCreateSP";
            this.chkCreateSP.Size = new System.Drawing.Size(15, 14);
            this.chkCreateSP.TabIndex = 82;
            this.chkCreateSP.UseVisualStyleBackColor = true;
            // 
            // chkDeleteSF
            // 
            this.chkDeleteSF.AutoSize = true;
            this.chkDeleteSF.Location = new System.Drawing.Point(293, 333);
            this.chkDeleteSF.Name = "chkDeleteSF";
            this.chkDeleteSF.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteSF.TabIndex = 87;
            this.chkDeleteSF.UseVisualStyleBackColor = true;
            // 
            // chkModifySF
            // 
            this.chkModifySF.AutoSize = true;
            this.chkModifySF.Location = new System.Drawing.Point(239, 333);
            this.chkModifySF.Name = "chkModifySF";
            this.chkModifySF.Size = new System.Drawing.Size(15, 14);
            this.chkModifySF.TabIndex = 86;
            this.chkModifySF.UseVisualStyleBackColor = true;
            // 
            // chkCreateSF
            // 
            this.chkCreateSF.AutoSize = true;
            this.chkCreateSF.Location = new System.Drawing.Point(187, 332);
            this.chkCreateSF.Name = "chkCreateSF";
            this.chkCreateSF.Size = new System.Drawing.Size(15, 14);
            this.chkCreateSF.TabIndex = 85;
            this.chkCreateSF.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label12.Location = new System.Drawing.Point(45, 332);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 13);
            this.label12.TabIndex = 88;
            this.label12.Text = "Shared Folders";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label13.Location = new System.Drawing.Point(409, 346);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 123;
            this.label13.Text = "System";
            // 
            // chkDeleteSystem
            // 
            this.chkDeleteSystem.AutoSize = true;
            this.chkDeleteSystem.Location = new System.Drawing.Point(683, 347);
            this.chkDeleteSystem.Name = "chkDeleteSystem";
            this.chkDeleteSystem.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteSystem.TabIndex = 122;
            this.chkDeleteSystem.UseVisualStyleBackColor = true;
            // 
            // chkModifySystem
            // 
            this.chkModifySystem.AutoSize = true;
            this.chkModifySystem.Location = new System.Drawing.Point(629, 347);
            this.chkModifySystem.Name = "chkModifySystem";
            this.chkModifySystem.Size = new System.Drawing.Size(15, 14);
            this.chkModifySystem.TabIndex = 121;
            this.chkModifySystem.UseVisualStyleBackColor = true;
            // 
            // chkCreateSystem
            // 
            this.chkCreateSystem.AutoSize = true;
            this.chkCreateSystem.Location = new System.Drawing.Point(577, 346);
            this.chkCreateSystem.Name = "chkCreateSystem";
            this.chkCreateSystem.Size = new System.Drawing.Size(15, 14);
            this.chkCreateSystem.TabIndex = 120;
            this.chkCreateSystem.UseVisualStyleBackColor = true;
            // 
            // chkDeletePD
            // 
            this.chkDeletePD.AutoSize = true;
            this.chkDeletePD.Location = new System.Drawing.Point(683, 314);
            this.chkDeletePD.Name = "chkDeletePD";
            this.chkDeletePD.Size = new System.Drawing.Size(15, 14);
            this.chkDeletePD.TabIndex = 119;
            this.chkDeletePD.UseVisualStyleBackColor = true;
            // 
            // chkModifyPD
            // 
            this.chkModifyPD.AutoSize = true;
            this.chkModifyPD.Location = new System.Drawing.Point(629, 314);
            this.chkModifyPD.Name = "chkModifyPD";
            this.chkModifyPD.Size = new System.Drawing.Size(15, 14);
            this.chkModifyPD.TabIndex = 118;
            this.chkModifyPD.UseVisualStyleBackColor = true;
            // 
            // chkCreatePD
            // 
            this.chkCreatePD.AutoSize = true;
            this.chkCreatePD.Location = new System.Drawing.Point(577, 313);
            this.chkCreatePD.Name = "chkCreatePD";
            this.chkCreatePD.Size = new System.Drawing.Size(15, 14);
            this.chkCreatePD.TabIndex = 117;
            this.chkCreatePD.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label14.Location = new System.Drawing.Point(409, 313);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 116;
            this.label14.Text = "Program Data";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(663, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 115;
            this.label15.Text = "Delete";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(609, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 13);
            this.label16.TabIndex = 114;
            this.label16.Text = "Modify";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(553, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 113;
            this.label17.Text = "Create";
            // 
            // chkDeleteNQ
            // 
            this.chkDeleteNQ.AutoSize = true;
            this.chkDeleteNQ.Location = new System.Drawing.Point(683, 283);
            this.chkDeleteNQ.Name = "chkDeleteNQ";
            this.chkDeleteNQ.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteNQ.TabIndex = 112;
            this.chkDeleteNQ.UseVisualStyleBackColor = true;
            // 
            // chkModifyNQ
            // 
            this.chkModifyNQ.AutoSize = true;
            this.chkModifyNQ.Location = new System.Drawing.Point(629, 283);
            this.chkModifyNQ.Name = "chkModifyNQ";
            this.chkModifyNQ.Size = new System.Drawing.Size(15, 14);
            this.chkModifyNQ.TabIndex = 111;
            this.chkModifyNQ.UseVisualStyleBackColor = true;
            // 
            // chkCreateNQ
            // 
            this.chkCreateNQ.AutoSize = true;
            this.chkCreateNQ.Location = new System.Drawing.Point(577, 282);
            this.chkCreateNQ.Name = "chkCreateNQ";
            this.chkCreateNQ.Size = new System.Drawing.Size(15, 14);
            this.chkCreateNQ.TabIndex = 110;
            this.chkCreateNQ.UseVisualStyleBackColor = true;
            // 
            // chkDeleteMESO
            // 
            this.chkDeleteMESO.AutoSize = true;
            this.chkDeleteMESO.Location = new System.Drawing.Point(683, 254);
            this.chkDeleteMESO.Name = "chkDeleteMESO";
            this.chkDeleteMESO.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteMESO.TabIndex = 109;
            this.chkDeleteMESO.UseVisualStyleBackColor = true;
            // 
            // chkModifyMESO
            // 
            this.chkModifyMESO.AutoSize = true;
            this.chkModifyMESO.Location = new System.Drawing.Point(629, 254);
            this.chkModifyMESO.Name = "chkModifyMESO";
            this.chkModifyMESO.Size = new System.Drawing.Size(15, 14);
            this.chkModifyMESO.TabIndex = 108;
            this.chkModifyMESO.UseVisualStyleBackColor = true;
            // 
            // chkCreateMESO
            // 
            this.chkCreateMESO.AutoSize = true;
            this.chkCreateMESO.Location = new System.Drawing.Point(577, 254);
            this.chkCreateMESO.Name = "chkCreateMESO";
            this.chkCreateMESO.Size = new System.Drawing.Size(15, 14);
            this.chkCreateMESO.TabIndex = 107;
            this.chkCreateMESO.UseVisualStyleBackColor = true;
            // 
            // chkDeleteLF
            // 
            this.chkDeleteLF.AutoSize = true;
            this.chkDeleteLF.Location = new System.Drawing.Point(682, 215);
            this.chkDeleteLF.Name = "chkDeleteLF";
            this.chkDeleteLF.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteLF.TabIndex = 106;
            this.chkDeleteLF.UseVisualStyleBackColor = true;
            // 
            // chkModifyLF
            // 
            this.chkModifyLF.AutoSize = true;
            this.chkModifyLF.Location = new System.Drawing.Point(628, 215);
            this.chkModifyLF.Name = "chkModifyLF";
            this.chkModifyLF.Size = new System.Drawing.Size(15, 14);
            this.chkModifyLF.TabIndex = 105;
            this.chkModifyLF.UseVisualStyleBackColor = true;
            // 
            // chkCreateLF
            // 
            this.chkCreateLF.AutoSize = true;
            this.chkCreateLF.Location = new System.Drawing.Point(576, 215);
            this.chkCreateLF.Name = "chkCreateLF";
            this.chkCreateLF.Size = new System.Drawing.Size(15, 14);
            this.chkCreateLF.TabIndex = 104;
            this.chkCreateLF.UseVisualStyleBackColor = true;
            // 
            // chkDeleteFSP
            // 
            this.chkDeleteFSP.AutoSize = true;
            this.chkDeleteFSP.Location = new System.Drawing.Point(682, 186);
            this.chkDeleteFSP.Name = "chkDeleteFSP";
            this.chkDeleteFSP.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteFSP.TabIndex = 103;
            this.chkDeleteFSP.UseVisualStyleBackColor = true;
            // 
            // chkModifyFSP
            // 
            this.chkModifyFSP.AutoSize = true;
            this.chkModifyFSP.Location = new System.Drawing.Point(628, 186);
            this.chkModifyFSP.Name = "chkModifyFSP";
            this.chkModifyFSP.Size = new System.Drawing.Size(15, 14);
            this.chkModifyFSP.TabIndex = 102;
            this.chkModifyFSP.UseVisualStyleBackColor = true;
            // 
            // chkCreateFSP
            // 
            this.chkCreateFSP.AutoSize = true;
            this.chkCreateFSP.Location = new System.Drawing.Point(576, 186);
            this.chkCreateFSP.Name = "chkCreateFSP";
            this.chkCreateFSP.Size = new System.Drawing.Size(15, 14);
            this.chkCreateFSP.TabIndex = 101;
            this.chkCreateFSP.UseVisualStyleBackColor = true;
            // 
            // chkDeleteComps
            // 
            this.chkDeleteComps.AutoSize = true;
            this.chkDeleteComps.Location = new System.Drawing.Point(682, 160);
            this.chkDeleteComps.Name = "chkDeleteComps";
            this.chkDeleteComps.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteComps.TabIndex = 100;
            this.chkDeleteComps.UseVisualStyleBackColor = true;
            // 
            // chkModifyComps
            // 
            this.chkModifyComps.AutoSize = true;
            this.chkModifyComps.Location = new System.Drawing.Point(628, 160);
            this.chkModifyComps.Name = "chkModifyComps";
            this.chkModifyComps.Size = new System.Drawing.Size(15, 14);
            this.chkModifyComps.TabIndex = 99;
            this.chkModifyComps.UseVisualStyleBackColor = true;
            // 
            // chkCreateComps
            // 
            this.chkCreateComps.AutoSize = true;
            this.chkCreateComps.Location = new System.Drawing.Point(576, 160);
            this.chkCreateComps.Name = "chkCreateComps";
            this.chkCreateComps.Size = new System.Drawing.Size(15, 14);
            this.chkCreateComps.TabIndex = 98;
            this.chkCreateComps.UseVisualStyleBackColor = true;
            // 
            // chkDeleteBuiltin
            // 
            this.chkDeleteBuiltin.AutoSize = true;
            this.chkDeleteBuiltin.Location = new System.Drawing.Point(682, 133);
            this.chkDeleteBuiltin.Name = "chkDeleteBuiltin";
            this.chkDeleteBuiltin.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteBuiltin.TabIndex = 97;
            this.chkDeleteBuiltin.UseVisualStyleBackColor = true;
            // 
            // chkModifyBuiltin
            // 
            this.chkModifyBuiltin.AutoSize = true;
            this.chkModifyBuiltin.Location = new System.Drawing.Point(628, 133);
            this.chkModifyBuiltin.Name = "chkModifyBuiltin";
            this.chkModifyBuiltin.Size = new System.Drawing.Size(15, 14);
            this.chkModifyBuiltin.TabIndex = 96;
            this.chkModifyBuiltin.UseVisualStyleBackColor = true;
            // 
            // chkCreateBuiltin
            // 
            this.chkCreateBuiltin.AutoSize = true;
            this.chkCreateBuiltin.Location = new System.Drawing.Point(576, 133);
            this.chkCreateBuiltin.Name = "chkCreateBuiltin";
            this.chkCreateBuiltin.Size = new System.Drawing.Size(15, 14);
            this.chkCreateBuiltin.TabIndex = 95;
            this.chkCreateBuiltin.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label18.Location = new System.Drawing.Point(409, 282);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 13);
            this.label18.TabIndex = 94;
            this.label18.Text = "NTDS Quotas";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label19.Location = new System.Drawing.Point(406, 240);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(121, 13);
            this.label19.TabIndex = 93;
            this.label19.Text = "Microsoft Exchange ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label20.Location = new System.Drawing.Point(406, 214);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 13);
            this.label20.TabIndex = 92;
            this.label20.Text = "Lost And Found";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label21.Location = new System.Drawing.Point(406, 187);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(158, 13);
            this.label21.TabIndex = 91;
            this.label21.Text = "Foregin Security Principals";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label22.Location = new System.Drawing.Point(406, 158);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 90;
            this.label22.Text = "Computers";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label23.Location = new System.Drawing.Point(406, 132);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 13);
            this.label23.TabIndex = 89;
            this.label23.Text = "Builtin";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label25.Location = new System.Drawing.Point(409, 377);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(39, 13);
            this.label25.TabIndex = 128;
            this.label25.Text = "Users";
            // 
            // chkDeleteUsers
            // 
            this.chkDeleteUsers.AutoSize = true;
            this.chkDeleteUsers.Location = new System.Drawing.Point(683, 378);
            this.chkDeleteUsers.Name = "chkDeleteUsers";
            this.chkDeleteUsers.Size = new System.Drawing.Size(15, 14);
            this.chkDeleteUsers.TabIndex = 127;
            this.chkDeleteUsers.UseVisualStyleBackColor = true;
            // 
            // chkModifyUsers
            // 
            this.chkModifyUsers.AutoSize = true;
            this.chkModifyUsers.Location = new System.Drawing.Point(629, 378);
            this.chkModifyUsers.Name = "chkModifyUsers";
            this.chkModifyUsers.Size = new System.Drawing.Size(15, 14);
            this.chkModifyUsers.TabIndex = 126;
            this.chkModifyUsers.UseVisualStyleBackColor = true;
            // 
            // chkCreateUsers
            // 
            this.chkCreateUsers.AutoSize = true;
            this.chkCreateUsers.Location = new System.Drawing.Point(577, 377);
            this.chkCreateUsers.Name = "chkCreateUsers";
            this.chkCreateUsers.Size = new System.Drawing.Size(15, 14);
            this.chkCreateUsers.TabIndex = 125;
            this.chkCreateUsers.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label26.Location = new System.Drawing.Point(407, 254);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(97, 13);
            this.label26.TabIndex = 129;
            this.label26.Text = "System Objects";
            // 
            // frmAuditSettings
            // 
            this.AcceptButton = this.btnSaveDomain;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ADNotificationConfigurator.Properties.Resources.bgimg;
            this.ClientSize = new System.Drawing.Size(796, 426);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.chkDeleteUsers);
            this.Controls.Add(this.chkModifyUsers);
            this.Controls.Add(this.chkCreateUsers);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.chkDeleteSystem);
            this.Controls.Add(this.chkModifySystem);
            this.Controls.Add(this.chkCreateSystem);
            this.Controls.Add(this.chkDeletePD);
            this.Controls.Add(this.chkModifyPD);
            this.Controls.Add(this.chkCreatePD);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.chkDeleteNQ);
            this.Controls.Add(this.chkModifyNQ);
            this.Controls.Add(this.chkCreateNQ);
            this.Controls.Add(this.chkDeleteMESO);
            this.Controls.Add(this.chkModifyMESO);
            this.Controls.Add(this.chkCreateMESO);
            this.Controls.Add(this.chkDeleteLF);
            this.Controls.Add(this.chkModifyLF);
            this.Controls.Add(this.chkCreateLF);
            this.Controls.Add(this.chkDeleteFSP);
            this.Controls.Add(this.chkModifyFSP);
            this.Controls.Add(this.chkCreateFSP);
            this.Controls.Add(this.chkDeleteComps);
            this.Controls.Add(this.chkModifyComps);
            this.Controls.Add(this.chkCreateComps);
            this.Controls.Add(this.chkDeleteBuiltin);
            this.Controls.Add(this.chkModifyBuiltin);
            this.Controls.Add(this.chkCreateBuiltin);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.chkDeleteSF);
            this.Controls.Add(this.chkModifySF);
            this.Controls.Add(this.chkCreateSF);
            this.Controls.Add(this.chkDeleteSP);
            this.Controls.Add(this.chkModifySP);
            this.Controls.Add(this.chkCreateSP);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkDeleteGPO);
            this.Controls.Add(this.chkModifyGPO);
            this.Controls.Add(this.chkCreateGPO);
            this.Controls.Add(this.chkDeleteContact);
            this.Controls.Add(this.chkModifyContact);
            this.Controls.Add(this.chkCreateContact);
            this.Controls.Add(this.chkDeleteOU);
            this.Controls.Add(this.chkModifyOU);
            this.Controls.Add(this.chkCreateOU);
            this.Controls.Add(this.chkDeleteGroup);
            this.Controls.Add(this.chkModifyGroup);
            this.Controls.Add(this.chkCreateGroup);
            this.Controls.Add(this.chkDeleteComp);
            this.Controls.Add(this.chkModifyComp);
            this.Controls.Add(this.chkCreateComp);
            this.Controls.Add(this.chkDeleteUser);
            this.Controls.Add(this.chkModifyUser);
            this.Controls.Add(this.chkCreateUser);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSaveDomain);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAuditSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAuditSettings";
            this.Load += new System.EventHandler(this.frmAuditSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSaveDomain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkCreateUser;
        private System.Windows.Forms.CheckBox chkModifyUser;
        private System.Windows.Forms.CheckBox chkDeleteUser;
        private System.Windows.Forms.CheckBox chkDeleteComp;
        private System.Windows.Forms.CheckBox chkModifyComp;
        private System.Windows.Forms.CheckBox chkCreateComp;
        private System.Windows.Forms.CheckBox chkDeleteGroup;
        private System.Windows.Forms.CheckBox chkModifyGroup;
        private System.Windows.Forms.CheckBox chkCreateGroup;
        private System.Windows.Forms.CheckBox chkDeleteOU;
        private System.Windows.Forms.CheckBox chkModifyOU;
        private System.Windows.Forms.CheckBox chkCreateOU;
        private System.Windows.Forms.CheckBox chkDeleteContact;
        private System.Windows.Forms.CheckBox chkModifyContact;
        private System.Windows.Forms.CheckBox chkCreateContact;
        private System.Windows.Forms.CheckBox chkDeleteGPO;
        private System.Windows.Forms.CheckBox chkModifyGPO;
        private System.Windows.Forms.CheckBox chkCreateGPO;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkDeleteSP;
        private System.Windows.Forms.CheckBox chkModifySP;
        private System.Windows.Forms.CheckBox chkCreateSP;
        private System.Windows.Forms.CheckBox chkDeleteSF;
        private System.Windows.Forms.CheckBox chkModifySF;
        private System.Windows.Forms.CheckBox chkCreateSF;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkDeleteSystem;
        private System.Windows.Forms.CheckBox chkModifySystem;
        private System.Windows.Forms.CheckBox chkCreateSystem;
        private System.Windows.Forms.CheckBox chkDeletePD;
        private System.Windows.Forms.CheckBox chkModifyPD;
        private System.Windows.Forms.CheckBox chkCreatePD;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkDeleteNQ;
        private System.Windows.Forms.CheckBox chkModifyNQ;
        private System.Windows.Forms.CheckBox chkCreateNQ;
        private System.Windows.Forms.CheckBox chkDeleteMESO;
        private System.Windows.Forms.CheckBox chkModifyMESO;
        private System.Windows.Forms.CheckBox chkCreateMESO;
        private System.Windows.Forms.CheckBox chkDeleteLF;
        private System.Windows.Forms.CheckBox chkModifyLF;
        private System.Windows.Forms.CheckBox chkCreateLF;
        private System.Windows.Forms.CheckBox chkDeleteFSP;
        private System.Windows.Forms.CheckBox chkModifyFSP;
        private System.Windows.Forms.CheckBox chkCreateFSP;
        private System.Windows.Forms.CheckBox chkDeleteComps;
        private System.Windows.Forms.CheckBox chkModifyComps;
        private System.Windows.Forms.CheckBox chkCreateComps;
        private System.Windows.Forms.CheckBox chkDeleteBuiltin;
        private System.Windows.Forms.CheckBox chkModifyBuiltin;
        private System.Windows.Forms.CheckBox chkCreateBuiltin;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkDeleteUsers;
        private System.Windows.Forms.CheckBox chkModifyUsers;
        private System.Windows.Forms.CheckBox chkCreateUsers;
        private System.Windows.Forms.Label label26;
    }
}
