// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): the phone shows
// its contact picker; this machine has no address book, so the contact "picked" is the one a run put in
// NextPick (none means the user cancelled, and the result is null).
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class ContactEmail
    {
        public ContactEmail(string emailAddress)
        {
            EmailAddress = emailAddress;
        }

        public string EmailAddress { get; set; }

        public override string ToString() => EmailAddress;
    }

    public class Contact
    {
        public List<ContactEmail> Emails { get; set; } = new List<ContactEmail>();
    }

    public static class Contacts
    {
        static readonly object gate = new object();
        static Contact nextPick;

        public static Contact NextPick
        {
            get { lock (gate) return nextPick; }
            set { lock (gate) nextPick = value; }
        }

        public static Task<Contact> PickContactAsync()
        {
            lock (gate)
            {
                var picked = nextPick;
                nextPick = null;
                return Task.FromResult(picked);
            }
        }
    }
}
