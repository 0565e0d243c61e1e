using System.Windows.Forms;

namespace EvnoTra.Utils
{
    /// <summary>
    /// Holds reference to the last menu/expert/easy group boxes that 
    /// appeared on the main control so box can be refreshed correctly.
    /// </summary>
    class LastGroupBox
    {
        #region Properties
        /// <summary>
        /// Start as empty GroupBox instances rather than null, so the getters return a usable box
        /// until a caller assigns another value, including null.
        /// </summary>
        private GroupBox menu = new GroupBox();
        private GroupBox easy = new GroupBox();
        private GroupBox expert = new GroupBox();

        // Last menu outerbox
        public GroupBox LastMenuBox
        {
            get { return this.menu; }
            set { this.menu = value; }
        }

        // Last easy outerbox
        public GroupBox LastEasyBox
        {
            get { return this.easy; }
            set { this.easy = value; }
        }

        // Last expert outerbox
        public GroupBox LastExpertBox
        {
            get { return this.expert; }
            set { this.expert = value; }
        }
        #endregion
    }
}
