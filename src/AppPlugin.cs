/*
 * Adapts an account and its menu object to IPlugin2 by building one FrmRealEstateAm and one
 * FrmTemplate wrapping it in the constructor. Start, Stop and ResetCount go to the former, while
 * PluginForm hands out the latter, so both live as long as this object.
 */
using Obsalin;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// 应用程序插件
    /// </summary>
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;

        public readonly FrmRealEstateAm FrmPlugin;

        public readonly FrmTemplate FrmTemplate;

        /// <summary>
        /// AppPlugin
        /// </summary>
        /// <param name="account"></param>
        /// <param name="frmMenu"></param>
        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmRealEstateAm(account, frmMenu);
            // FrmPlugin must be assigned before this line because the template receives that same
            // instance.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        /// <summary>
        /// AppPlugin_Name
        /// </summary>
        public string Name() => $"{this.Account.Code}{Module1.SERT("팝", 368038700)}{this.Account.Id}";

        /// <summary>
        /// 开始
        /// </summary>
        public async Task Start()
        {
            // There is no await, so the returned task is already complete once FrmPlugin.Start
            // returns.
            this.FrmPlugin.Start();
        }

        /// <summary>
        /// PluginForm
        /// </summary>
        /// <returns></returns>
        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            this.FrmPlugin.Close();
        }

        /// <summary>
        /// Reset
        /// </summary>
        public void ResetCount() => FrmPlugin.ResetCount();
    }
}
