using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmRealEstateAmSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            this.TabOptions = new TabPage { Name = "TabOptions" };
            this.TabFilters = new TabPage { Name = "TabFilters" };

            this.LblLogin = new UILabel { Name = "LblLogin", Location = new Point(10, 10), AutoSize = true };
            this.LblUsername = new UILabel { Name = "LblUsername", Location = new Point(20, 40), Size = new Size(140, 23) };
            this.Username = new UITextBox { Name = "Username", Location = new Point(170, 40), Size = new Size(250, 23) };
            this.LblPassword = new UILabel { Name = "LblPassword", Location = new Point(20, 70), Size = new Size(140, 23) };
            this.Password = new UITextBox { Name = "Password", Location = new Point(170, 70), Size = new Size(250, 23), UseSystemPasswordChar = true };

            this.LblOptions = new UILabel { Name = "LblOptions", Location = new Point(10, 105), AutoSize = true };
            this.IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(20, 135), Size = new Size(400, 23) };
            this.LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(20, 165), Size = new Size(140, 23), Text = "Phone format" };
            this.PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(170, 165), Size = new Size(250, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            this.PhoneFormat.Items.AddRange(new object[] { "+374 XX XXXXXX", "0XX XXXXXX" });
            this.LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(20, 195), Size = new Size(140, 23), Text = "Phone initials" };
            this.FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(170, 195), Size = new Size(250, 23) };
            this.FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(170, 222), Size = new Size(250, 23) };

            this.LblInterval = new UILabel { Name = "LblInterval", Location = new Point(10, 255), AutoSize = true };
            this.LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(20, 285), Size = new Size(140, 23) };
            this.IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(170, 285), Size = new Size(50, 23) };
            this.uiLabel11 = new UILabel { Name = "uiLabel11", Location = new Point(225, 285), Size = new Size(20, 23), Text = "~" };
            this.IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(250, 285), Size = new Size(50, 23) };
            this.LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(305, 285), Size = new Size(115, 23) };
            this.LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(20, 315), Size = new Size(140, 23) };
            this.IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(170, 315), Size = new Size(50, 23) };
            this.uiLabel7 = new UILabel { Name = "uiLabel7", Location = new Point(225, 315), Size = new Size(20, 23), Text = "~" };
            this.IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(250, 315), Size = new Size(50, 23) };
            this.LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(305, 315), Size = new Size(115, 23) };
            this.LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(20, 345), Size = new Size(140, 23) };
            this.IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(170, 345), Size = new Size(50, 23) };
            this.uiLabel1 = new UILabel { Name = "uiLabel1", Location = new Point(225, 345), Size = new Size(20, 23), Text = "~" };
            this.IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(250, 345), Size = new Size(50, 23) };
            this.LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(305, 345), Size = new Size(115, 23) };

            this.BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(20, 385), Size = new Size(160, 30) };

            this.LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(10, 10), AutoSize = true };
            this.FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(10, 35), Size = new Size(410, 380), Multiline = true, ScrollBars = ScrollBars.Vertical };

            this.TabOptions.Controls.AddRange(new Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblPhoneFormat, this.PhoneFormat,
                this.LblFilterPhoneInitial, this.FilterPhoneInitial, this.FilterPhoneInitialInfo,
                this.LblInterval, this.LblIntervalList, this.IntervalListMin, this.uiLabel11, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2,
                this.LblIntervalDetail, this.IntervalDetailMin, this.uiLabel1, this.IntervalDetailMax, this.LblSecond3,
                this.BtnReset });
            this.TabFilters.Controls.AddRange(new Control[] { this.LblFilterUrls, this.FilterUrls });
            this.Tab1.TabPages.AddRange(new[] { this.TabOptions, this.TabFilters });
            this.Controls.Add(this.Tab1);
            this.Tab1.BringToFront();

            this.Name = "FrmRealEstateAmSetting";
            this.ClientSize = new Size(450, 500);
            this.Load += FrmRealEstateAmSetting_Load;
            this.btnOK.Click += btnOK_Click;
            this.BtnReset.Click += BtnReset_Click;
            this.PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            this.IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            this.FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
        }
    }
}
