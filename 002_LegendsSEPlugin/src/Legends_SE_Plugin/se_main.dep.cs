using System.Data.Common;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using OEIShared.IO;
using OEIShared.IO.TwoDA;
using OEIShared.IO.GFF;
using OEIShared.Utils;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Mapping;
using NWN2Toolset.NWN2.Data.TypedCollections;
using NWN2Toolset.NWN2.IO;
using NWN2Toolset.NWN2.IO.BioWare;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.Plugins;

using SandBar;
using leg_common;

namespace Legends_SE_Plugin
{
	public partial class Special_Effects :	System.Windows.Forms.Form
	{
		/// <summary>
		/// Kinds of object the special-effects window can act on: a placed instance, a blueprint,
		/// or a whole area. Nested and private, so only this form uses it.
		/// </summary>
		private enum ObjectType
		{
			Instance,
			Blueprint,
			Area
		}
	}
}
