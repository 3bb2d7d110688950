using AngleSharp.Text;
using Mapster;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Obsalin.Shared;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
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
    }
}
