/*
 * A form that builds an AppSession from the account code and the form's own Name, marks it as
 * processing when shown, can zero its counters, and opens a settings dialog that works on the same
 * session object.
 */
using AngleSharp.Text;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Obsalin.Shared;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmRealEstateAm : FrmWithCallBack
    {
        public AppSession Session;

        public FrmRealEstateAm(Account account, dynamic frmMenu)
        {
            InitializeComponent();

            // Name is the form's Name property, which InitializeComponent sets, so that call must
            // come first.
            Session = new AppSession(account.Code, Name, new AppSettings());
            BtnOptions.Text = TranslationText.Current.Options;
        }

        public void Start()
        {
            // The flag is set before Show, so it is already true when the form appears.
            Session.IsProcessing = true;
            Show();
        }

        public void ResetCount()
        {
            // Only the counters are cleared; results, logs and the other session state are left as
            // they are.
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        private void BtnOptions_Click(object sender, System.EventArgs e)
        {
            // The dialog gets this same Session object, so its changes apply here directly, and it
            // is disposed once the modal dialog closes.
            using (var frm = new FrmRealEstateAmSetting(Session)) frm.ShowDialog(this);
        }
    }
}
