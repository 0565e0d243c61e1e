/*
 * Holds a state string whose setter ignores null or empty values, so it keeps its last non-empty
 * text.
 */
namespace EvnoTra.Connections
{
    internal class ClosingState
    {
        private string state = string.Empty;
        public string State
        {
            get { return state; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    state = value;
                }
            }
        }
    }
}
