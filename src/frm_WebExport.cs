/*
 * Settings dialog for an export: the given path pre-fills the target folder, and each property
 * reads its control live, so the values are whatever the user left in the controls.
 */
using System;
using System.Windows.Forms;

namespace ImageFileRename
{
    public partial class frm_WebExport : Form
    {
        public frm_WebExport(string path)
        {
            InitializeComponent();

            txt_Path.Text = path;
        }

        public string Path
        {
            get { return txt_Path.Text; }
        }

        public int ResolutionHigh
        {
            // The decimal Value is cast to int; the designer limits it to 1 through 100000.
            get { return (int)num_ResolutionHigh.Value; }
        }

        public int ResolutionLow
        {
            get { return (int)num_ResolutionLow.Value; }
        }

        public bool ResolutionRelated
        {
            get { return chk_ResolutionRelated.Checked; }
        }

        public int Quality
        {
            get { return (int)num_Quality.Value; }
        }
    }
}
