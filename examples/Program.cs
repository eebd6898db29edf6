using System;
using System.Linq;
using ZalroVia.HR.Repositories.SqlServer;

namespace Examples
{
    /// <summary>
    /// Stores rows through the libraries' LINQ to SQL classes into Examples.sdf beside this program
    /// (App.config names it), then prints them back. Argument: hr.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            switch (args.FirstOrDefault())
            {
                case "hr": Resumes(); break;
                default: Console.WriteLine("usage: mono Examples.exe hr"); break;
            }
        }

        private static void Resumes()
        {
            using (var context = new HRDataContext())
            {
                context.HRResumes.InsertOnSubmit(Resume("Li Lei", 175.5m));
                context.HRResumes.InsertOnSubmit(Resume("Han Meimei", 162m));
                context.SubmitChanges();
            }
            using (var context = new HRDataContext())
            {
                foreach (var resume in context.HRResumes.Where(r => r.Height > 150m).OrderBy(r => r.Name))
                    Console.WriteLine("{0} {1} {2:yyyy-MM-dd} {3}", resume.Id, resume.Name, resume.BirthDate, resume.Height);
            }
        }

        private static HRResumes Resume(string name, decimal height)
        {
            return new HRResumes
            {
                Id = Guid.NewGuid(), UserId = Guid.NewGuid(), Name = name, Height = height, Weight = 60m,
                BloodType = "A", BirthDate = new DateTime(1990, 5, 1), Marriage = "", Nation = "", Polity = "",
                BirthPlace = "", IDCard = "", DriverNo = "", Title = "", ForeignLanguage = "", Computer = "",
                HomeAddress = "", ArchivesAddress = "", MobilePhone = "", HomePhone = "", EMail = "",
                Educationthrough = "", Trainingthrough = "", Workthrough = ""
            };
        }
    }
}
