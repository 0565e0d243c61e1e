/*
 * Holds a full name and a display name as two independent settable strings, with no validation or
 * link between them.
 */
namespace EvnoTra.Utils
{
    class ManualData
    {
        private string full_name;
        private string display_name;

        public string FullName
        {
            set { full_name = value; }
            get { return full_name; }
        }
        public string DisplayName
        {
            set { display_name = value;  }
            get { return display_name; }
        }
    }
}
