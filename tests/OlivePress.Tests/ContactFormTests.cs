/*
 * Drives ContactForm through its text boxes and OK button, then refills the data and checks the
 * stored contacts. The constructor seeds contacts 1 and 2, and the duplicate tests reuse their
 * identity numbers and AFMs, so the seed data and the tests must change together.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OlivePress.Tests
{
    public class ContactFormTests : FormTests
    {
        public ContactFormTests()
        {
            AddContact(1, "Παπαδόπουλος Γιώργος", "ΑΒ123456", "111111111");
            AddContact(2, "Νικολάου Μαρία", "ΓΔ654321", "222222222");
            Data.SaveAllData();
        }

        /// <summary>
        /// Sets only the three fields the duplicate checks involve and returns ClickOk's result;
        /// the tests read 0 as saved and 1 as refused.
        /// </summary>
        private static int Save(ContactForm form, string name, string identityNumber, string afm)
        {
            Find<TextBox>(form, "fullNameTxtBox").Text = name;
            Find<TextBox>(form, "identityNumberTxtBox").Text = identityNumber;
            Find<TextBox>(form, "afmTxtBox").Text = afm;
            return ClickOk(form);
        }

        [Fact]
        public void NewContactIsSavedWithTheNextID()
        {
            // A null ID opens the form for a new contact; with IDs 1 and 2 taken, the test expects
            // the next one, 3.
            using (ContactForm form = new ContactForm(null))
            {
                Find<TextBox>(form, "addressTxtBox").Text = "Αγίου Νικολάου 3";
                Find<TextBox>(form, "regionTxtBox").Text = "Καλαμάτα";
                Find<TextBox>(form, "phoneTxtBox").Text = "2721012345";
                Find<TextBox>(form, "farmerAddressTxtBox").Text = "Δ.Α.Α. Μεσσηνίας";
                Assert.Equal(0, Save(form, "Γεωργίου Νίκος", "ΕΖ111222", "333333333"));
            }

            Data.FillAllData();

            OlivePressDataSet.ContactsRow contact = Data.DataSet.Contacts.FindByContactID(3);
            Assert.Equal(new[] { "Γεωργίου Νίκος", "ΕΖ111222", "333333333", "Αγίου Νικολάου 3", "Καλαμάτα", "2721012345", "Δ.Α.Α. Μεσσηνίας" },
                new[] { contact.FullName, contact.IdentityNumber, contact.AFM, contact.Address, contact.Region, contact.Phone, contact.FarmerAddress });
        }

        [Fact]
        public void EditedContactKeepsItsOwnNumbers()
        {
            // Saving contact 2 with its own identity number and AFM must not count as a duplicate;
            // the count staying at 2 shows no new row was added.
            using (ContactForm form = new ContactForm(2))
            {
                Assert.Equal("Νικολάου Μαρία", Find<TextBox>(form, "fullNameTxtBox").Text);
                Assert.Equal(0, Save(form, "Νικολάου Μαρίνα", "ΓΔ654321", "222222222"));
            }

            Data.FillAllData();

            Assert.Equal(2, Data.DataSet.Contacts.Count);
            Assert.Equal("Νικολάου Μαρίνα", Data.DataSet.Contacts.FindByContactID(2).FullName);
        }

        [Fact]
        public void DuplicateIdentityNumberIsRefused()
        {
            using (ContactForm form = new ContactForm(null))
                Assert.Equal(1, Save(form, "Γεωργίου Νίκος", "ΑΒ123456", "333333333"));

            Data.FillAllData();

            Assert.Equal(2, Data.DataSet.Contacts.Count);
        }

        [Fact]
        public void DuplicateAFMIsRefused()
        {
            // AFM 111111111 belongs to contact 1, so giving it to contact 2 is refused and the old
            // AFM remains.
            using (ContactForm form = new ContactForm(2))
                Assert.Equal(1, Save(form, "Νικολάου Μαρία", "ΓΔ654321", "111111111"));

            Data.FillAllData();

            Assert.Equal("222222222", Data.DataSet.Contacts.FindByContactID(2).AFM);
        }
    }
}
