/*
 * Holds a resume record as seven plain properties: Id, ParentId, OrgId, Name, FullName,
 * Description and Status. Each one only reads or writes its own private field, with no checks.
 * Null strings and zero ids therefore pass through unchanged. Its ids are int, while the mapped
 * HRResumes row below uses Guid keys.
 */
namespace ZalroVia.HR.Models
{
    public class Resume
    {
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { this.m_Id = value; }
        }

        /// <summary>
        /// No link to another record or organisation is enforced here; an unset value stays 0.
        /// </summary>
        private int m_ParentId;
        public int ParentId
        {
            get { return m_ParentId; }
            set { this.m_ParentId = value; }
        }

        private int m_OrgId;
        public int OrgId
        {
            get { return m_OrgId; }
            set { this.m_OrgId = value; }
        }

        private string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { this.m_Name = value; }
        }

        private string m_FullName;
        public string FullName
        {
            get { return m_FullName; }
            set { this.m_FullName = value; }
        }

        private string m_Description;
        public string Description
        {
            get { return m_Description; }
            set { this.m_Description = value; }
        }

        private string m_Status;
        public string Status
        {
            get { return m_Status; }
            set { this.m_Status = value; }
        }
    }
}
