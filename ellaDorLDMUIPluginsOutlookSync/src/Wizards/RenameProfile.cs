/*
 * Shows a small fixed dialog whose text box starts with the trimmed current profile name. OK
 * closes the dialog with DialogResult.OK only when the trimmed entry equals the current name
 * ignoring case, or when profiles.ContainsName reports no profile with it. Otherwise a message is
 * shown and the dialog stays open. The caller reads NewName once the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards
{
    /// <summary>
    /// Asks for a new name of a saved sync profile; a name another profile already has is refused.
    /// </summary>
    public class RenameProfile : Form
    {
        private readonly string currentName;
        private readonly OutlookSyncProfiles profiles;
        private readonly TextBox txtNewName = new TextBox();

        public RenameProfile(string currentName, OutlookSyncProfiles profiles)
        {
            // Trimmed so it compares like NewName, which is trimmed too; " Home " and "home" count
            // as the same name.
            this.currentName = currentName.Trim();
            this.profiles = profiles;

            Text = "Rename Profile";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);

            Label lblNewName = new Label();
            lblNewName.Text = "New name:";
            lblNewName.Location = new Point(10, 15);
            lblNewName.AutoSize = true;

            txtNewName.Text = this.currentName;
            txtNewName.Location = new Point(80, 12);
            txtNewName.Width = 230;

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(154, 55);
            btnOK.Click += btnOK_Click;

            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(235, 55);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { lblNewName, txtNewName, btnOK, btnCancel });
            // Enter runs btnOK_Click, so the duplicate check applies there too; Escape closes with
            // Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public string NewName
        {
            get { return txtNewName.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The profile's own name, even with a change of case, is let through, so it never
            // clashes with itself; any other name is checked against profiles.
            if (!NewName.Equals(currentName, StringComparison.CurrentCultureIgnoreCase) && profiles.ContainsName(NewName))
            {
                MessageBox.Show(this, "A profile already exists with the name you specified. Please specify a different name.", "Profile Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Leaving DialogResult unset keeps the modal dialog open for another try.
                return;
            }
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
