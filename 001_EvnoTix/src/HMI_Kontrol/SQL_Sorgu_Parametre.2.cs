/*
 * Holds the settings for one SQL query parameter: its parameter type, a tag ID, a component name
 * and a Windows Forms control. Each is exposed as a plain get/set property with no validation.
 */
using EvnoTix.HMI_Kontrol;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EvnoTix.HMI_Kontrol
{
    public class SQL_Sorgu_Parametre
    {
		/// <summary>
		/// The backing fields are hidden from the debugger, so inspecting an instance shows only
		/// the matching properties.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SQL_Sorgu_Parametre_Tipi parametreTipi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int tagID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string componentName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Control componentControl;

		public SQL_Sorgu_Parametre_Tipi Parametre_Tipi
		{
			get
			{
				return this.parametreTipi;
			}
			set
			{
				this.parametreTipi = value;
			}
		}

		public int TagID
		{
			get
			{
				return this.tagID;
			}
			set
			{
				this.tagID = value;
			}
		}

		public string Component_Name
		{
			get
			{
				return this.componentName;
			}
			set
			{
				this.componentName = value;
			}
		}

		public Control Component_Control
		{
			get
			{
				return this.componentControl;
			}
			set
			{
				this.componentControl = value;
			}
		}

		/// <summary>
		/// A new instance starts as a Passive parameter with the Tools.Bos_TagID tag ID.
		/// Component_Control stays null until a caller assigns it.
		/// </summary>
		public SQL_Sorgu_Parametre()
		{
			this.Parametre_Tipi = SQL_Sorgu_Parametre_Tipi.Passive;
			this.TagID = Tools.Bos_TagID;
			this.Component_Name = a.bz.dlz();
		}
    }
}
