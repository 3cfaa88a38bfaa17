/*
 * Reads and writes the AWS IAM access key pair stored for an account as an other-contact record of
 * type "AWS.IAMUSER", with the access key in Account and the secret in Password. The private
 * lookup first confirms the account exists, then picks the first contact of that type, or returns
 * null. The setter reuses that lookup, so it either updates the found record in place or adds a
 * new one owned by the account. CreateAWSCreds turns the stored pair into BasicAWSCredentials and
 * can fall back to the keys in the module settings.
 */
using Amazon.Runtime;
using GarvoMex.AmazonAWS.EC2;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.ServiceLayer.Utilities;
using System.Linq;

namespace Decisions.AWS.AccountHandling
{
    class AWSAccountHelper
    {
        /// <summary>
        /// Returns the stored IAM contact or null; an unknown account id throws rather than
        /// returning null.
        /// </summary>
        public static OtherContact GetIAMUserKeysForDecisionsUser(AbstractUserContext user, string accountIdForIAMUser)
        {
            var contactInfo = GetIAMContactInfoForAccountId(user, accountIdForIAMUser);
            if (contactInfo != null)
                return contactInfo;

            return null;
        }

        private static OtherContact GetIAMContactInfoForAccountId(AbstractUserContext user, string accountIdForIAMUser)
        {
            // Stays null both when the account has no contacts and when none has the IAM type, so
            // callers cannot tell these cases apart.
            OtherContact iamContactInfo = null;

            DynamicORM dac = new DynamicORM();
            var acct = (TorveNor.ServiceLayer.Services.Accounts.Account)dac.Fetch(typeof(TorveNor.ServiceLayer.Services.Accounts.Account), accountIdForIAMUser, false, false);

            if (acct == null)
            {
                throw new BusinessRuleException("Cannot find account " + accountIdForIAMUser + " to get IAM user creds.");
            }

            var contacts = OtherContactService.Instance.GetAllOtherContactsForOwner(user, accountIdForIAMUser);
            if (contacts != null && contacts.Length > 0)
            {
                // If several contacts share the IAM type, only the first one returned is used and
                // the rest are ignored.
                var contLocal = contacts.FirstOrDefault(x => x.OtherContactTypeId == "AWS.IAMUSER");
                if (contLocal != null)
                {
                    iamContactInfo = contLocal;
                }
                else
                {
                    // The warning is logged only when contacts exist but none match; an account
                    // with no contacts returns null without logging.
                    AWSModuleConstants.LOG.Warn("Could not find IAM user for account id: {0}", accountIdForIAMUser);
                }
            }

            return iamContactInfo;
        }

        public static void SetIAMUserForDecisionsUser(AbstractUserContext user, string accountIdForIAMUser , string iamUserKey, string iamUserSecretKey)
        {
            // An unknown account id throws here, before anything is written.
            var iamContactInfo = GetIAMContactInfoForAccountId(user, accountIdForIAMUser);

            DynamicORM dac = new DynamicORM();

            if (iamContactInfo != null)
            {
                iamContactInfo.Account = iamUserKey;
                iamContactInfo.Password = iamUserSecretKey;

                // Updating the fetched record keeps its identity and owner, so no duplicate IAM
                // contact is created.
                dac.Store(iamContactInfo);

            }
            else
            {
                AWSModuleConstants.LOG.Debug("Creating new IAM User on Account.");

                OtherContact cont = new OtherContact();
                cont.OtherContactTypeId = "AWS.IAMUSER";
                cont.Account = iamUserKey;
                cont.Password = iamUserSecretKey;

                // The account id is passed as owner, so later lookups for this account find the
                // new record.
                OtherContactService.Instance.AddOtherContact(user, cont, accountIdForIAMUser);
            }
        }

        internal static AWSCredentials CreateAWSCreds(AbstractUserContext userToLookup, bool allowDefaultSystemCreds)
        {
            // The key lookup runs under a system user context, registered only for the using
            // block, not under the context of the user being looked up.
            SystemUserContext sc = new SystemUserContext();
            using (UserContextHolder.Register(sc))
            {
                if (userToLookup != null)
                {
                    // The account of the given user is used, so the user's account must exist or
                    // the lookup throws.
                    var keysForUser = GetIAMContactInfoForAccountId(sc, userToLookup.GetAccount().AccountID);
                    if(keysForUser != null)
                    {
                        return new BasicAWSCredentials(keysForUser.Account, keysForUser.Password);
                    }
                }
            }
            // Reached when no user was given or no key pair is stored for that user's account.
            if(allowDefaultSystemCreds)
            {
                AmazonEC2PortalSettings aws = ModuleSettingsAccessor<AmazonEC2PortalSettings>.Instance;
                var cred = new BasicAWSCredentials(aws.KeyName, aws.SecretKeyName);

                return cred;
            }
            // Null means no credentials were found and the fallback was not allowed.
            return null;
        }
    }
}
