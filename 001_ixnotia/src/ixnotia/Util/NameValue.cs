/*
 * Holds one name and value pair of strings. Both start as empty strings, so they are null only if
 * a caller sets null.
 */
namespace ixnotia.Util {
    public class NameValue {
        public NameValue() {
            this.Name = "";
            this.Value = "";
        }

        private string m_Name;
        private string m_Value;

        public string Name {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        public string Value {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
    }
}
