/*
 * Holds a pair of integers, Start and Close, each exposed through a plain read-write property with
 * no checks.
 */
namespace EvnoTra.Utils
{
    class LogFilePointer
    {
        int start;
        int close;

        public int Start
        {
            set { start = value; }
            get { return start; }
        }
        public int Close
        {
            set { close = value; }
            get { return close; }
        }

        public LogFilePointer() { }
    }
}
