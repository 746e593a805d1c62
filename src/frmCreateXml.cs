/*
 * Builds an XML file from four hard-coded people and opens it in Notepad. The constructor fills
 * PeopleList. A click on Create runs CreateXml, which rebuilds the shared XmlDocument and saves it
 * as NewXmlFile.xml beside the executable. ShowXml then launches Notepad on that same path. When
 * the user closes the window, the form is only hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace XmlDemo
{
    public partial class frmCreateXml : Form
    {
        /// <summary>
        /// This nested enum shadows XmlDemo.Gender, so Person and the constructor use this one.
        /// </summary>
        public enum Gender
        {
            Male,
            Female,
            Undefined
        }
        public List<Person> PeopleList = new List<Person>();
        /// <summary>
        /// Kept for the form's lifetime and reused by every CreateXml call, which clears it first.
        /// </summary>
        XmlDocument doc = new XmlDocument();
        /// <summary>
        /// Read-only record: its fields are set once in the constructor and never changed.
        /// </summary>
        public class Person
        {
            private string m_Name;
            private int m_Age;
            private Gender m_Gender;
            private string m_Message;
            private string m_Country;

            public string Name
            {
                get { return m_Name; }
            }
            public int Age
            {
                get { return m_Age; }
            }
            public Gender Gender
            {
                get { return m_Gender; }
            }
            public string Message
            {
                get { return m_Message; }
            }
            public string Country
            {
                get { return m_Country; }
            }

            public Person(string name, int age, Gender gender,
                string message, string country)
            {
                this.m_Name = name;
                this.m_Age = age;
                this.m_Gender = gender;
                this.m_Message = message;
                this.m_Country = country;
            }
        }
        public frmCreateXml()
        {
            InitializeComponent();

            PeopleList.Add(new Person("Eric", 20, Gender.Male, "Hello", "USA"));
            PeopleList.Add(new Person("Kyle", 19, Gender.Male, "Goodbye", "USA"));
            PeopleList.Add(new Person("Daniel", 31, Gender.Male, "How are you?", "Great Britain"));
            PeopleList.Add(new Person("Heidi", 20, Gender.Female, "Hi", "USA"));
        }
        public void CreateXml()
        {
            // Clearing first matters, since a second click would otherwise append another
            // declaration and a second root, which XmlDocument rejects.
            doc.RemoveAll();
            XmlDeclaration XMLDeclare = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(XMLDeclare);

            XmlNode People;
            People = doc.CreateNode(XmlNodeType.Element, "People", "");

            //创建Comment对象（注释对象）
            XmlComment xmlComment = doc.CreateComment("This is the new file!");
            People.AppendChild(xmlComment);
            // For Eric this yields a Person element with message "Hello" and children Name Eric,
            // Age 20, Country USA and Gender Male, always in that order.
            PeopleList.ForEach(p =>
            {
                XmlNode personElmRoot = doc.CreateNode(XmlNodeType.Element, "Person", "");

                XmlNode name = doc.CreateNode(XmlNodeType.Element, "Name", "");
                name.InnerText = p.Name;
                personElmRoot.AppendChild(name);

                XmlNode age = doc.CreateNode(XmlNodeType.Element, "Age", "");
                age.InnerText = p.Age.ToString();
                personElmRoot.AppendChild(age);

                XmlNode country = doc.CreateNode(XmlNodeType.Element, "Country", "");
                country.InnerText = p.Country;
                personElmRoot.AppendChild(country);

                XmlNode gender = doc.CreateNode(XmlNodeType.Element, "Gender", "");
                gender.InnerText = p.Gender.ToString();
                personElmRoot.AppendChild(gender);


                XmlAttribute personAttr = doc.CreateAttribute("message");
                personAttr.Value = p.Message;
                personElmRoot.Attributes.Append(personAttr);

                People.AppendChild(personElmRoot);
            });
            // The root is attached only after all Person children are built, and each save
            // overwrites the earlier file.
            doc.AppendChild(People);
            doc.Save(System.IO.Path.Combine(Application.StartupPath, "NewXmlFile.xml"));
        }
        public void ShowXml()
        {
            System.Diagnostics.ProcessStartInfo startInfo =
            new System.Diagnostics.ProcessStartInfo(@"c:\windows\NOTEPAD.EXE",
            System.IO.Path.Combine(Application.StartupPath, "NewXmlFile.xml"));
            // Process.Start can return null; the handle is disposed at once without waiting for
            // Notepad to exit.
            System.Diagnostics.Process.Start(startInfo)?.Dispose();
        }

        private void frmCreateXml_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window only hides the form, so the instance and its list survive; an
            // exit or a shutdown still closes it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling is what keeps the form alive; Hide alone would not stop the close.
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Runs creation and then display synchronously on the UI thread, and the label changes
        /// mark each step.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            label1.Text = "Created Xml...";
            CreateXml();
            label1.Text = "Opening Xml...";
            ShowXml();
            label1.Text = "Opened...";
        }
    }
}
