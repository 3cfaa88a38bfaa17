// Stand-in for the platform's directory service, hosted as "ActiveDirectoryServices": the
// registered directory servers (read from the file named by the setting TORVENOR_AD_SERVERS, an
// XML list of PortableActiveDirectoryServerRegistation) and the account sync agents feed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    [AutoRegisterService("ActiveDirectoryServices", typeof(IActiveDirectoryServices))]
    public class ActiveDirectoryServices : IActiveDirectoryServices
    {
        public PortableActiveDirectoryServerRegistation[] GetPortableServerRegistrations(AbstractUserContext userContext)
        {
            string file = Environment.GetEnvironmentVariable("TORVENOR_AD_SERVERS");
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return new PortableActiveDirectoryServerRegistation[0];
            using (FileStream stream = File.OpenRead(file))
            {
                PortableActiveDirectoryServerRegistation[] servers = (PortableActiveDirectoryServerRegistation[])new XmlSerializer(typeof(PortableActiveDirectoryServerRegistation[])).Deserialize(stream);
                foreach (PortableActiveDirectoryServerRegistation server in servers)
                {
                    server.UseAgent = true;
                }
                return servers;
            }
        }

        /// <summary>
        /// Each user gets the account PREFIX\name (the server's login prefix and the user's account
        /// name), made when missing, its e-mail address and name brought up to date; its user
        /// identifier is the user's distinguished name (as groups name their members).
        /// </summary>
        public string[] SyncFoundUsers(AbstractUserContext userContext, string serverId, ActiveDirectoryMember[] users)
        {
            PortableActiveDirectoryServerRegistation server = GetPortableServerRegistrations(userContext).FirstOrDefault(s => s.ServerId == serverId);
            if (server == null) throw new Exception("No directory server " + serverId + " is registered.");
            List<string> ids = new List<string>();
            foreach (ActiveDirectoryMember user in users ?? new ActiveDirectoryMember[0])
            {
                string id = (server.DomainLoginPrefix ?? server.Domain) + "\\" + user.AccountName;
                Account account = AccountService.Instance.GetByID(userContext, id);
                if (account == null)
                {
                    account = new Account { AccountID = id, UserIdentifier = user.DistinguishedName, EmailAddress = user.Email ?? id, EntityName = user.Name };
                    AccountService.Instance.AddNewAccount(userContext, account, null, null);
                }
                else
                {
                    account.EmailAddress = user.Email ?? account.EmailAddress;
                    account.UserIdentifier = user.DistinguishedName;
                    account.EntityName = user.Name;
                    AccountService.Instance.Save(userContext, account);
                }
                ids.Add(id);
            }
            Console.WriteLine("Directory {0}: {1} users synced", serverId, ids.Count);
            return ids.ToArray();
        }
    }
}
