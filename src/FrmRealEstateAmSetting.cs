/*
 * Edits the Session.Config of an AppSession through a two-tab settings dialog. The constructor
 * translates the captions, and Load fills the controls from the current config through SetCfg;
 * after that, SdhInit allows edits to the phone format or prefix list to rebuild the preview
 * label. The phone format, the prefix list and the save-only-with-phone option are written into
 * the config as soon as they change, while the login, the intervals and the blocked URLs are
 * written only by btnOK. Reset refills the controls from a new AppSettings, so the other fields
 * reach the config only when OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmRealEstateAmSetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false while Load runs SetCfg, so change events raised by filling the controls do
        /// not build the preview from half-filled values; Load then builds it once.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmRealEstateAmSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;

            // Gives the tab pages the form's own back color so the tabs match the dialog.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // Registering the form lets the translation pass be run again later on this instance.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs whenever the selection changes, including the change caused by SetCfg, so the
            // chosen format reaches the config at once.
            Session.Config.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmRealEstateAmSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Config);
            SdhInit = true;
            // The preview is built here, after the flag is set, so it uses the values SetCfg
            // loaded.
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset; the event handlers still push the format and phone
            // option into the config at once.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the method got, so the debug log shows which phase threw, for
            // example "2: ..." for a bad number.
            var step = 0;
            try
            {
                Session.Config.PhoneFormat = PhoneFormat.Text;
                Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                // An empty interval box becomes "0" so the numeric checks below treat it as zero
                // instead of throwing.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "0";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "0";

                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "0";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "0";

                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "0";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "0";

                if (FilterUrls.Text.Right(1) == "")
                {
                    FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);
                }
                // Parses every interval box before any value is stored, so a non-numeric or
                // out-of-range entry throws here and leaves the login and interval settings
                // unchanged; the phone values above are already stored by then.
                foreach (var box in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax }) Convert.ToInt32(box.Text);

                step = 3;
                Session.Config.Username = Username.Text;
                Session.Config.Password = Password.Text.EncryptRSA("");
                Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;

                Session.Config.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Config.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);

                Session.Config.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Config.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);

                Session.Config.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Config.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);

                Session.Config.FilterUrls = FilterUrls.Text;

                // Stamped only when every field has been stored, since any exception skips this
                // line.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug(String.Format("{0}: {1}", step, ex.Message), "");
                // Setting None keeps the dialog open, so the user can correct the entry shown in
                // the error tip.
                DialogResult = DialogResult.None;
                ShowErrorTip(ex.Message);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so a config with no stored password does not leave the previous text
            // in the box.
            Password.Text = "";
            if (!String.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("");

            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // Selects the list entry whose text matches the stored format, and raises the
            // selection change that writes the format back to the config.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();

            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            FilterUrls.Text = cfg.FilterUrls;
        }

        /// <summary>
        /// Only assigns captions from the current translation, so it can run again on an open form
        /// without touching the entered values.
        /// </summary>
        public void TranslateForm()
        {
            var T = TranslationText.Current;

            // Tab
            this.Text = T.Options;
            TabOptions.Text = T.Options;
            TabFilters.Text = T.Filters;

            // Tab Options
            LblLogin.Text = T.Login;
            LblUsername.Text = T.Username;
            LblPassword.Text = T.Password;

            LblOptions.Text = T.Options;
            IsSaveOnlyHasPhone.Text = T.IsSaveOnlyHasPhone;

            LblInterval.Text = T.Interval;
            LblIntervalList.Text = T.GetList;
            LblIntervalNextPage.Text = T.NextPage;
            LblIntervalDetail.Text = T.GetDetail;
            // All three unit labels share the same Seconds text.
            LblSecond1.Text = T.Seconds;
            LblSecond2.Text = T.Seconds;
            LblSecond3.Text = T.Seconds;

            // Tab Filters
            LblFilterUrls.Text = T.FilterBlockedUrls;

            BtnReset.Text = T.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            // The prefix list is split on the 、 separator, and the preview falls back to "-" when
            // the format or the list is empty or building it throws.
            string sep = "、",
                hasil = "-";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("", "");
                // Keeps the config's prefix list in step with the text box on every rebuild, not
                // only when OK is pressed.
                Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var prefix = PhoneFormat.Text.GetBetween("", "");
                    if (!String.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var items = FilterPhoneInitial.Text.Split(sep, StringSplitOptions.None);
                        var list = new List<string>();
                        foreach (var item in items)
                        {
                            // Each prefix from the list gets the part taken from the selected
                            // format in front of it, so a list of two prefixes yields two entries.
                            list.Add(prefix + item + "");
                        }
                        hasil = String.Join("", list);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("" + ex.Message, "");
            }

            // Runs even after a caught exception, so the label always shows a value, at least "-",
            // followed by the translated caption.
            FilterPhoneInitialInfo.Text = hasil + "" + TranslationText.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Follows the designer pattern: owned components are released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
