using System.Collections .Specialized;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.Strings;
using OEIShared.IO.TwoDA;
using OEIShared.IO;
using OEIShared.IO.GFF;
using OEIShared.IO.HAK;
using OEIShared.UI;
using MySql.Data.MySqlClient;
using Legends_SE_Plugin;

namespace Legends_SE_Plugin
{
	public partial class SetFlagOnInstance : Form
	{
		/// <summary>
		/// Kind of game object the dialog targets: a placed instance, a blueprint template, or a
		/// whole area.
		/// </summary>
		private enum ObjectType
		{
			Instance,
			Blueprint,
			Area
		}

		/// <summary>
		/// Kind of entries the dialog's combo box is filled with.
		/// </summary>
		enum ComboBoxContentType
		{
			Item
		}

		/// <summary>
		/// The code of the menu item that opened the dialog: from 200 a blueprint event, below 200
		/// an instance event (13, Time of Day, acts on the area).
		/// </summary>
		private int iSetFlagCode;

		public SetFlagOnInstance(int iCode)
		{
			iSetFlagCode = iCode;
			InitializeComponent();
		}
	}
}
