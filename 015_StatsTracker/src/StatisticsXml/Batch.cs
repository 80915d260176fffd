using System.Xml.Serialization;

namespace StatsTracker.StatisticsXml
{
    /// <summary>
    /// XmlSerializer needs the public parameterless constructor and the settable properties to read
    /// the class and name attributes.
    /// </summary>
    public class Batch
    {
        #region Fields
        private string m_Class;
        private string m_Name;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new <see cref="Batch"/>
        /// </summary>
        public Batch()
        {
        }

        /// <summary>
        /// Constructs a new <see cref="Batch"/>
        /// </summary>
        /// <param name="sName">The name of the batch.</param>
        /// <param name="sClass">The class of the batch.</param>
        public Batch(string sName, string sClass)
        {
            m_Name = sName;
            m_Class = sClass;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets/Sets the Class of the batch.
        /// </summary>
        [XmlAttribute("class")]
        public string Class
        {
            get { return m_Class; }
            set { m_Class = value; }
        }

        /// <summary>
        /// Gets/Sets the name of the batch.
        /// </summary>
        [XmlAttribute("name")]
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        #endregion

        /// <summary>
        /// Copies the two string references. Strings are immutable, so the copy shares no
        /// changeable state with this batch.
        /// </summary>
        public Batch Clone()
        {
            return new Batch()
            {
                m_Class = m_Class,
                m_Name = m_Name
            };
        }
    }
}
