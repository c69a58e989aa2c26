/*
 * Main window whose button opens the database creator as a modal dialog owned by this form,
 * handing it the current palette mode.
 */
using System;
using System.Windows.Forms;

namespace MosaicDotNet
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            this.InitializeComponent();
        }

        private void createDBButton_Click(object sender, EventArgs e)
        {
            using (var dlg = new DBCreatorForm(styleManager.GlobalPaletteMode))
            {
                dlg.ShowDialog(this);
            }
        }
    }
}
