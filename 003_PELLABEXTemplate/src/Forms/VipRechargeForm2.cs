/*
 * Handles the confirm click by sending the member and the entered recharge and bonus amounts to
 * the recharge service, then closes the form if the recharge succeeds.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Device;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.Payment;
using PELLABEX.Template.Properties;
using PELLABEX.Template.Services;
using Keys = System.Windows.Forms.Keys;

namespace PELLABEX.Template.Forms
{
	public partial class VipRechargeForm2 : BaseForm
	{
		private void btnConfirm_Click(object sender, EventArgs e)
		{
			// Each Tag must hold a boxed decimal in hundredths, so a Tag of 5000 is sent as 50.00.
			if (ServiceFactory.ServiceProviderFactory.DefaultServiceProvider.GetService<VipRechargeNewService>().Recharge(_member, (decimal)txtRechargeMoney.Tag / 100m, (decimal)txtGiveMoney.Tag / 100m, new EventHandler<VipRechargeNewSuccessEventArgs>(AfterRechargeSuccess)))
			{
				// When Recharge returns false, the form stays open.
				Close();
			}
		}
	}
}
