/*
 * User control that exposes the text of its search box as SignCode, so a host page can read or
 * preset the typed value.
 */
using Mellatec.Web.UI;
using System;


namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    public partial class BankAccountNo : MellatecUserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        { }

        public string SignCode
        {
            get
            {
                return this.search.Text;
            }
            set {
                this.search.Text = value;
            }
        }
    }
}
