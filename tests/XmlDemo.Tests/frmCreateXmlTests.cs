/*
 * Tests drive a frmCreateXml form: CreateXml writes the people list as XML beside the program, the
 * Create button writes that file and opens it, and closing the form only hides it. Each test makes
 * its own form in a using block, and the class's Dispose deletes the shared file after every test.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace XmlDemo.Tests
{
    public class frmCreateXmlTests : IDisposable
    {
        /// <summary>
        /// One path shared by all tests, so the file each test checks is the one the form writes.
        /// </summary>
        private static readonly string m_XmlPath =
            Path.Combine(Application.StartupPath, "NewXmlFile.xml");

        // Under the test host, the program's folder is the host's, so each test removes the file
        // it wrote there.
        public void Dispose()
        {
            File.Delete(m_XmlPath);
        }

        [Fact]
        public void CreateXml_WritesEachPersonAfreshOnEveryCall()
        {
            using (frmCreateXml form = new frmCreateXml())
            {
                // Calling twice, with a fifth person added between the calls, shows the file is
                // rewritten rather than appended to, since the names must match the list exactly.
                form.CreateXml();
                form.PeopleList.Add(new frmCreateXml.Person("Ann", 42,
                    frmCreateXml.Gender.Undefined, "Bye", "Spain"));
                form.CreateXml();

                XmlDocument written = new XmlDocument();
                written.Load(m_XmlPath);
                Assert.IsType<XmlDeclaration>(written.FirstChild);
                Assert.Equal("People", written.DocumentElement.Name);
                Assert.Equal("This is the new file!", written.DocumentElement.FirstChild.Value);
                // OfType skips the root's first child, whose value is the text checked above,
                // leaving only the person elements.
                XmlElement[] people = written.DocumentElement.ChildNodes.OfType<XmlElement>().ToArray();
                Assert.Equal(form.PeopleList.Select(p => p.Name),
                    people.Select(e => e["Name"].InnerText));
                Assert.All(people, e => Assert.Equal("Person", e.Name));
                // Index 4 is the fifth element, the person added after the four the form starts
                // with.
                XmlElement ann = people[4];
                Assert.Equal("Bye", ann.GetAttribute("message"));
                Assert.Equal("42", ann["Age"].InnerText);
                Assert.Equal("Spain", ann["Country"].InnerText);
                Assert.Equal("Undefined", ann["Gender"].InnerText);
            }
        }

        [Fact]
        public void CreateClick_WritesTheFileAndOpensIt()
        {
            using (frmCreateXml form = new frmCreateXml())
            {
                // A fixed past time lets the checks below tell whether the file was written and
                // then read.
                DateTime before = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                File.WriteAllText(m_XmlPath, "");
                File.SetLastWriteTimeUtc(m_XmlPath, before);
                File.SetLastAccessTimeUtc(m_XmlPath, before);
                form.Show();
                string folder = Environment.CurrentDirectory;
                // Started from another folder, as from a shortcut.
                Environment.CurrentDirectory = Path.GetTempPath();
                ((Button)form.Controls["btnCreate"]).PerformClick();
                // Restoring the working directory keeps the change from reaching later tests.
                Environment.CurrentDirectory = folder;

                Assert.Equal("Opened...", form.Controls["label1"].Text);
                Assert.True(File.GetLastWriteTimeUtc(m_XmlPath) > before);
                // Notepad reading the file moves its access time on.
                Assert.True(SpinWait.SpinUntil(() => File.GetLastAccessTimeUtc(m_XmlPath) > before, 10000));
            }
        }

        [Fact]
        public void Close_HidesTheFormAndKeepsItsList()
        {
            using (frmCreateXml form = new frmCreateXml())
            {
                form.Show();
                form.Close();

                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
                // The four starting people are still there, so hiding kept the form's state.
                Assert.Equal(4, form.PeopleList.Count);

                // An exit closes it for good.
                form.Show();
                CancelEventArgs exit = new CancelEventArgs();
                Application.Exit(exit);
                // Exit reports Cancel as false only if no open form refused to close.
                Assert.False(exit.Cancel);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
