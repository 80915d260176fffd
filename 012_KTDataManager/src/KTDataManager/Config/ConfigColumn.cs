/*
 * Holds one table column's settings as public read/write properties over private fields.
 * XmlSerializer can map this shape by default because no validation, defaults or attributes are
 * involved.
 */
using System.Xml.Serialization;

namespace KTDataManager.Config
{
    public class ConfigColumn
    {
        private string m_Id;
        private string m_TableType;
        private string m_HeaderText;
        private string m_DataPropertyName;
        private string m_DataType;
        /// <summary>
        /// Sticky and Increment both stay false unless they are set.
        /// </summary>
        private bool m_Sticky;
        private bool m_Increment;

        public string Id { get { return m_Id; } set { m_Id = value; } }
        public string TableType { get { return m_TableType; } set { m_TableType = value; } }
        public string HeaderText { get { return m_HeaderText; } set { m_HeaderText = value; } }
        public string DataPropertyName { get { return m_DataPropertyName; } set { m_DataPropertyName = value; } }
        /// <summary>
        /// DataType is plain text, and nothing here checks it.
        /// </summary>
        public string DataType { get { return m_DataType; } set { m_DataType = value; } }           
        public bool Sticky { get { return m_Sticky; } set { m_Sticky = value; } }
        public bool Increment { get { return m_Increment; } set { m_Increment = value; } }       
    }
}
