using System.Windows.Forms;
using EvnoTra.Connections;
using WelroTo;

namespace EvnoTra.Controls
{
	/// <summary>
	/// The dayparting (preset schedule) wizard. For now only its window: the schedule editor
	/// belongs to the dayparting issue.
	/// </summary>
	internal class DaypartWizard : Form
	{
		public DaypartWizard(MainForm form, Coms coms, DMSoft.SkinCrafter skin)
		{
			Text = "Daypart Wizard";
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}
