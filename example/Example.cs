#:project ../src/Program.csproj
// Does SharePoint's part: activates the feature on a web whose parent has the look given; with none, on a root web.
using Microsoft.SharePoint;
using Sydaria.MasterPageStapler;

var web = new SPWeb();
if (args.Length > 0)
    web.ParentWeb = new SPWeb { MasterUrl = args[0], CustomMasterUrl = args[1], AlternateCssUrl = args[2], SiteLogoUrl = args[3], Theme = args[4] };
new Receiver().FeatureActivated(new SPFeatureReceiverProperties { Feature = new SPFeature { Parent = web } });
Console.WriteLine($"{web.MasterUrl} {web.CustomMasterUrl} {web.AlternateCssUrl} {web.SiteLogoUrl} {web.Theme}");
