/*
 * Builds a dotted path of control names from the topmost parent down, such as
 * form1.panel1.button1.
 */
using System.Windows.Forms;

namespace MeasConverterGui {
	public static class ControlExtensions {
		public static string GetFullName(this Control control) {
			if (control.Parent == null) {
				return control.Name;
			}
			else {
				return control.Parent.GetFullName() + "." + control.Name;
			}
		}
	}
}
