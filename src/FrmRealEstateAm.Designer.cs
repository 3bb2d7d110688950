using Sunny.UI;

namespace Obsalin
{
    partial class FrmRealEstateAm
    {
        private UISymbolButton BtnOptions;

        private void InitializeComponent()
        {
            this.BtnOptions = new UISymbolButton { Name = "BtnOptions", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(120, 30) };
            this.BtnOptions.Click += BtnOptions_Click;
            this.Controls.Add(this.BtnOptions);
            this.Name = "FrmRealEstateAm";
            this.Text = "FrmRealEstateAm";
        }
    }
}
