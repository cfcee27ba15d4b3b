// Stands in for the part of Microsoft.SharePoint that Receiver calls: SharePoint does not run here.
namespace Microsoft.SharePoint
{
    public abstract class SPFeatureReceiver
    {
        public abstract void FeatureActivated(SPFeatureReceiverProperties properties);
        public abstract void FeatureDeactivating(SPFeatureReceiverProperties properties);
        public abstract void FeatureInstalled(SPFeatureReceiverProperties properties);
        public abstract void FeatureUninstalling(SPFeatureReceiverProperties properties);
    }

    public class SPFeatureReceiverProperties
    {
        public SPFeature Feature { get; set; }
    }

    public class SPFeature
    {
        public object Parent { get; set; }
    }

    public class SPWeb
    {
        public SPWeb ParentWeb { get; set; }
        public string MasterUrl { get; set; }
        public string CustomMasterUrl { get; set; }
        public string AlternateCssUrl { get; set; }
        public string SiteLogoUrl { get; set; }
        public string Theme { get; set; }

        public void ApplyTheme(string theme) => Theme = theme;

        /// <summary>
        /// Update does nothing in this stub, whereas SharePoint's SPWeb.Update saves the web's
        /// changed properties.
        /// </summary>
        public void Update() { }
    }
}
