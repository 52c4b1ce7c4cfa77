/*
 * The search dialog: asks whether to filter the search by IP address and returns the filter
 * ("192.168.*.*" style, four dot-separated parts, each a number or '*') to the caller.
 */
using System;
using System.Windows.Forms;

namespace MaintenanceTool
{
    public partial class FormSearchSetting : Form
    {
        /// <summary>
        /// The filter the caller passes in and reads back after the dialog closes.
        /// </summary>
        public struct SEARCH_FILTER_INFO
        {
            public string IPaddr;
            public bool isFilter;
        }

        public SEARCH_FILTER_INFO SearchFilterInfo;

        /// <summary>
        /// True only when the dialog was closed with the Search button.
        /// </summary>
        public bool mIsSearch = false;

        public FormSearchSetting()
        {
            InitializeComponent();
        }

        private void FormSearchSetting_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SearchFilterInfo.IPaddr))
            {
                textBox_IPFilter.Text = "*.*.*.*";
            }
            else
            {
                textBox_IPFilter.Text = SearchFilterInfo.IPaddr;
            }
            checkBox_IPFilter.Checked = SearchFilterInfo.isFilter;
            textBox_IPFilter.Enabled = checkBox_IPFilter.Checked;
        }

        private void checkBox_IPFilter_CheckedChanged(object sender, EventArgs e)
        {
            textBox_IPFilter.Enabled = checkBox_IPFilter.Checked;
        }

        /// <summary>
        /// Lets only digits, '*', '.' and Backspace through. Pasted text is not filtered.
        /// </summary>
        private void textBox_IPFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != '*')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Hands the filter back to the caller and marks that a search was asked for.
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            SearchFilterInfo.isFilter = checkBox_IPFilter.Checked;
            SearchFilterInfo.IPaddr = textBox_IPFilter.Text;
            mIsSearch = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
