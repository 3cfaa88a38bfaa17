// Stand-in for Rebex Mail's types Rebex.Mime.Headers.MailAddress and MailAddressCollection: the
// addresses of a message header, parsed by MimeKit.
using System.Collections;
using System.Collections.Generic;
using MimeKit;

namespace Rebex.Mime.Headers
{
    public class MailAddress
    {
        internal MailAddress(MailboxAddress mailbox)
        {
            DisplayName = mailbox.Name;
            Address = mailbox.Address;
        }

        public string DisplayName { get; private set; }

        public string Address { get; private set; }

        public override string ToString()
        {
            return new MailboxAddress(DisplayName, Address).ToString();
        }
    }

    public class MailAddressCollection : IEnumerable<MailAddress>
    {
        private readonly List<MailAddress> addresses = new List<MailAddress>();

        public MailAddressCollection()
        {
        }

        /// <summary>The addresses of a header value, such as "Ann &lt;ann@example.com&gt;, bob@example.com".</summary>
        public MailAddressCollection(string addresses)
        {
            Add(addresses);
        }

        public int Count
        {
            get { return addresses.Count; }
        }

        /// <summary>Adds each address of a header value; the separator may be ',' or ';'.</summary>
        public void Add(string addresses)
        {
            foreach (MailboxAddress mailbox in InternetAddressList.Parse(addresses.Replace(';', ',')).Mailboxes)
            {
                this.addresses.Add(new MailAddress(mailbox));
            }
        }

        public IEnumerator<MailAddress> GetEnumerator()
        {
            return addresses.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void CopyTo(InternetAddressList list)
        {
            foreach (MailAddress address in addresses)
            {
                list.Add(new MailboxAddress(address.DisplayName, address.Address));
            }
        }
    }
}
