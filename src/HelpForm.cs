/*
 * Read-only help dialog whose one button closes it; the text is fixed in the designer.
 */
using System;
using System.Windows.Forms;

namespace FolderRobo
{
    public partial class HelpForm : Form
    {
        //    コンストラクタ
        public HelpForm()
        {
            InitializeComponent();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
