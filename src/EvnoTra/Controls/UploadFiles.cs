/*
 * Holds a file name and one number kept in two separate forms, a double starting at -1.0 and a
 * string starting empty; the two are independent and nothing keeps them in step.
 */
namespace EvnoTra.Controls
{
    internal class UploadFiles
    {
        private string filename = string.Empty;
        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }

        private double d_number = -1.0;
        public double NumberAsDouble
        {
            get { return d_number; }
            set { d_number = value; }
        }

        private string s_number = string.Empty;
        public string NumberAsString
        {
            get { return s_number; }
            set { s_number = value; }
        }
    }
}
