using System;
using System.Runtime.InteropServices;
using Microsoft.SharePoint;

namespace Sydaria.MasterPageStapler
{
    /// <summary>
    /// This class handles events raised during feature activation, deactivation, installation and uninstallation.
    /// </summary>
    /// <remarks>
    /// The GUID attached to this class may be used during packaging and should not be modified.
    /// </remarks>

    [Guid("2ac58190-2478-4a59-87c4-4711a8d6e587")]
    public class Receiver : SPFeatureReceiver
    {
        /// <summary>
        /// Copies the parent site's look onto the web this feature is activated on. The cast
        /// assumes a web-scoped feature; any other scope throws and is swallowed.
        /// </summary>
        public override void FeatureActivated(SPFeatureReceiverProperties properties)
        {
            try
            {
                var web = (SPWeb) properties.Feature.Parent;
                // On a root web ParentWeb is null, so the first copy throws and nothing is
                // applied.
                SPWeb parent = web.ParentWeb;

                web.MasterUrl = parent.MasterUrl;
                web.CustomMasterUrl = parent.CustomMasterUrl;
                web.AlternateCssUrl = parent.AlternateCssUrl;
                web.SiteLogoUrl = parent.SiteLogoUrl;
                // ApplyTheme is called before Update so the copied URLs and the theme are saved
                // together.
                web.ApplyTheme(parent.Theme);
                web.Update();
            }
            catch { }

        }


        public override void FeatureDeactivating(SPFeatureReceiverProperties properties)
        {

        }


        public override void FeatureInstalled(SPFeatureReceiverProperties properties)
        {
        }


        public override void FeatureUninstalling(SPFeatureReceiverProperties properties)
        {
        }

      
    }


}
