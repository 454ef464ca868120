// Stand-in for namespaces of the toolset (and of libraries the plug-ins import) that the plug-in
// code imports but uses nothing from (not the real toolset): one internal type each, so that their
// `using` directives resolve; plus the Logger type that an unused alias names.

namespace NWN2Toolset.Common { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.Data { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.Animations { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.Conversations { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.Factions { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.Mapping { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.Module { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.ModuleEditor { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.RDDData { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.Referencing { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.ScriptParameters { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.Scripts { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.TDAData { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.TemplateWizards { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Data.WrapperedTypes { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.EditorTools { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Helpers { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.IO { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.IO.BIF { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.IO.BTY { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.IO.BioWare { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.IO.Formats { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.MenuActions { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Save { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Views.PropertyDetailViews { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Widgets { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.NWN2.Widgets.Utils { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.Plugins.EventLogging { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.Plugins.GIT { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.Plugins.OrganizationalPlugin { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.Plugins.Searching { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.Services { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.ThirdParty.Crownwood.Magic.Docking { internal sealed class NamespacePlaceholder { } }
namespace NWN2Toolset.ThirdParty.WeifenLuo.WinFormsUI.Docking { internal sealed class NamespacePlaceholder { } }
namespace OEIBase.Data.Source { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.ErfV1 { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.Events { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.BTG { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.BifV1 { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.Binary { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.Erf { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.GFF { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.GffV1 { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.HAK { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.KeyValue { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.NCS { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.PwGff { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.IO.TWODA { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.MazeGame { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.OEIMath { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.RDD { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.RDD.Wizards { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.StarForge { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.StringManagement { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.StringTable { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.StringUtils { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.Strings { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.UI.Components { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.UI.PropertyGridHelpers { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.UtilityCode.Helpers.ByteArray { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.Utils.BiowareXML { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.Utils.GFF { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.Utils.SaveFile { internal sealed class NamespacePlaceholder { } }
namespace OEIShared.Windows { internal sealed class NamespacePlaceholder { } }
namespace SandBar { internal sealed class NamespacePlaceholder { } }
namespace xmlLogger { internal sealed class NamespacePlaceholder { } }
namespace leg_objects { internal sealed class NamespacePlaceholder { } }
namespace Legends_Objects { internal sealed class NamespacePlaceholder { } }

namespace OEIShared.OEIWrappers
{
    /// <summary>Target of a using alias in the plug-in code; nothing is called on it.</summary>
    public static class Logger { }
}
