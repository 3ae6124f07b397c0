/*
 * Shows and edits, for each directory object type, whether create, modify and delete auditing is
 * enabled. On load, FillSettings reads a copy of Config.AuditSettings_Xml and uses SetData to tick
 * each row's three checkboxes. Save does the reverse: GetData writes the boxes into a fresh copy,
 * that table is stored back on Config, the boxes are reloaded from it, and
 * Config.startingNotification is called. Rows are matched by the OBJECT_ID strings "1" to "17",
 * and both directions must pair the same checkbox trio with each ID.
 */
using System;
using System.Windows.Forms;

namespace ADNotificationConfigurator
{
    public partial class frmAuditSettings : Form
    {
        public frmAuditSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works on a copy so reading never changes the shared table. If an OBJECT_ID is absent,
        /// SetData throws and the message is shown. The boxes for that ID and every later one then
        /// keep their previous state.
        /// </summary>
        private void FillSettings()
        {
            try
            {
                System.Data.DataTable dt = Config.AuditSettings_Xml.Copy();
                //User
                SetData(chkCreateUser, chkModifyUser, chkDeleteUser, dt, "1");
                //Computer
                SetData(chkCreateComp, chkModifyComp, chkDeleteComp, dt, "2");
                //Group
                SetData(chkCreateGroup, chkModifyGroup, chkDeleteGroup, dt, "3");
                //OU
                SetData(chkCreateOU, chkModifyOU, chkDeleteOU, dt, "4");
                //Contact
                SetData(chkCreateContact, chkModifyContact, chkDeleteContact, dt, "5");
                //GPO
                SetData(chkCreateGPO, chkModifyGPO, chkDeleteGPO, dt, "6");
                //Printers
                SetData(chkCreateSP, chkModifySP, chkDeleteSP, dt, "7");
                //Sharing Folders
                SetData(chkCreateSF, chkModifySF, chkDeleteSF, dt, "8");
                //Builtin
                SetData(chkCreateBuiltin, chkModifyBuiltin, chkDeleteBuiltin, dt, "9");
                //Computers
                SetData(chkCreateComps, chkModifyComps, chkDeleteComps, dt, "10");
                //Forign Security Principals
                SetData(chkCreateFSP, chkModifyFSP, chkDeleteFSP, dt, "11");
                //Lost And Found
                SetData(chkCreateLF, chkModifyLF, chkDeleteLF, dt, "12");
                //Microsoft Exchange 
                SetData(chkCreateMESO, chkModifyMESO, chkDeleteMESO, dt, "13");
                //NTDS Quotas
                SetData(chkCreateNQ, chkModifyNQ, chkDeleteNQ, dt, "14");
                //Program Data
                SetData(chkCreatePD, chkModifyPD, chkDeletePD, dt, "15");
                //System
                SetData(chkCreateSystem, chkModifySystem, chkDeleteSystem, dt, "16");
                //Users
                SetData(chkCreateUsers, chkModifyUsers, chkDeleteUsers, dt, "17");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The designer wires Load to this handler, so the boxes reflect the stored table before
        /// the form is first shown.
        /// </summary>
        private void frmAuditSettings_Load(object sender, EventArgs e)
        {
            FillSettings();
        }

        /// <summary>
        /// Writes the three checkbox states into the first row whose OBJECT_ID equals the given
        /// string, so any duplicate rows are left unchanged. Each flag is written as exactly "Y" or
        /// "N", which means no saved row keeps an empty or differently cased flag.
        /// </summary>
        private void GetData(CheckBox Create, CheckBox Modify, CheckBox Delete, System.Data.DataTable dt, String ObjectID)
        {
            // Select returns an empty array when nothing matches, so indexing it throws
            // IndexOutOfRangeException, which the caller's catch reports.
            System.Data.DataRow dr = dt.Select("OBJECT_ID = '" + ObjectID + "'")[0];

            if (Create.Checked)
            {
                dr["IS_CRT_ENABLED"] = "Y";
            }
            else
            {
                dr["IS_CRT_ENABLED"] = "N";
            }

            if (Modify.Checked)
            {
                dr["IS_MDY_ENABLED"] = "Y";
            }
            else
            {
                dr["IS_MDY_ENABLED"] = "N";
            }


            if (Delete.Checked)
            {
                dr["IS_DEL_ENABLED"] = "Y";
            }
            else
            {
                dr["IS_DEL_ENABLED"] = "N";
            }

        }

        /// <summary>
        /// Mirror of GetData. A box is ticked only when its column holds exactly "Y". Values such
        /// as "N", lowercase "y", an empty value or DBNull (which ToString turns into an empty
        /// string) all leave it unticked.
        /// </summary>
        private void SetData(CheckBox Create, CheckBox Modify, CheckBox Delete, System.Data.DataTable dt, String ObjectID)
        {
            System.Data.DataRow dr = dt.Select("OBJECT_ID = '" + ObjectID + "'")[0];

            if (dr["IS_CRT_ENABLED"].ToString() == "Y")
            {
                Create.Checked = true;
            }
            else
            {
                Create.Checked = false;
            }

            if (dr["IS_MDY_ENABLED"].ToString() == "Y")
            {
                Modify.Checked = true;
            }
            else
            {
                Modify.Checked = false;
            }

            if (dr["IS_DEL_ENABLED"].ToString() == "Y")
            {
                Delete.Checked = true;
            }
            else
            {
                Delete.Checked = false;
            }

        }

        /// <summary>
        /// Edits go into a copy, and Config.AuditSettings_Xml is assigned only after all 17 rows
        /// are written. A missing row therefore aborts the save and no partially written table is
        /// stored.
        /// </summary>
        private void btnSaveDomain_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dt = Config.AuditSettings_Xml.Copy();

                //User
                GetData(chkCreateUser, chkModifyUser, chkDeleteUser, dt, "1");
                //Computer
                GetData(chkCreateComp, chkModifyComp, chkDeleteComp, dt, "2");
                //Group
                GetData(chkCreateGroup, chkModifyGroup, chkDeleteGroup, dt, "3");
                //OU
                GetData(chkCreateOU, chkModifyOU, chkDeleteOU, dt, "4");
                //Contact
                GetData(chkCreateContact, chkModifyContact, chkDeleteContact, dt, "5");
                //GPO
                GetData(chkCreateGPO, chkModifyGPO, chkDeleteGPO, dt, "6");
                //Printers
                GetData(chkCreateSP, chkModifySP, chkDeleteSP, dt, "7");
                //Sharing Folders
                GetData(chkCreateSF, chkModifySF, chkDeleteSF, dt, "8");
                //Builtin
                GetData(chkCreateBuiltin, chkModifyBuiltin, chkDeleteBuiltin, dt, "9");
                //Computers
                GetData(chkCreateComps, chkModifyComps, chkDeleteComps, dt, "10");
                //Forign Security Principals
                GetData(chkCreateFSP, chkModifyFSP, chkDeleteFSP, dt, "11");
                //Lost And Found
                GetData(chkCreateLF, chkModifyLF, chkDeleteLF, dt, "12");
                //Microsoft Exchange 
                GetData(chkCreateMESO, chkModifyMESO, chkDeleteMESO, dt, "13");
                //NTDS Quotas
                GetData(chkCreateNQ, chkModifyNQ, chkDeleteNQ, dt, "14");
                //Program Data
                GetData(chkCreatePD, chkModifyPD, chkDeletePD, dt, "15");
                //System
                GetData(chkCreateSystem, chkModifySystem, chkDeleteSystem, dt, "16");
                //Users
                GetData(chkCreateUsers, chkModifyUsers, chkDeleteUsers, dt, "17");


                Config.AuditSettings_Xml = dt;

                // Reloading from the stored table makes the boxes show what was actually saved.
                FillSettings();

                MessageBox.Show("Succesfully Saved.");
                // Runs after the success message. If it throws, the catch shows its error message
                // as well, even though the new table was already assigned to Config.
                Config.startingNotification();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
    }
}
