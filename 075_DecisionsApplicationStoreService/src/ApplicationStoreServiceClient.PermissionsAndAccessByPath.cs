/*
 * Forwards folder and path permission queries, and user and group listing queries, to a remote
 * application store service, one public method per remote operation. Each method picks a binding
 * and address from the instance's Binding and Url members or from ServiceClientFactory defaults,
 * and describes the call in a WCFCallInfo holding the operation name, return type and named
 * arguments. It passes that description to WCFCallHelper.MakeWCFCall and casts the object result
 * to its own return type. Around the call, each method logs the start and tells ClientsProfiler a
 * call began; it logs and rethrows failures; in finally it logs the elapsed seconds and closes the
 * profiler entry. The methods keep no state of their own between calls beyond the shared Binding
 * and Url members they read.
 */
using System.ServiceModel;
using TorveNor.SL;
using System;
using TorveNor;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using System.Collections.Generic;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Sends the caller's context and a folder id and returns whatever string array the remote
        /// operation yields; a null result passes through the array cast as null.
        /// </summary>
        public virtual string[] GetAllGroupsIDs ( AbstractUserContext userContext, string folderId )
        {
            // The token from CreateApiCall is keyed by the interface's full name and the operation
            // name. The same local value must reach both CallingApi and Done so the profiler pairs
            // the start and end of this call.
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDs" );
            Binding binding;
            string url;

            // The binding is resolved on every call rather than cached, so a value assigned to
            // Binding between calls takes effect on the next one; a null Binding falls back to the
            // factory-wide default.
            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            // The address is built by plain string concatenation with no separator inserted, so
            // ServiceClientFactory.BaseUrl must already end with one. A base ending in
            // "/services/" yields ".../services/ApplicationStoreService", while a base without the
            // trailing slash would fuse the last segment with the service name.
            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            // The start time is taken before the try block so the finally block can compute an
            // elapsed time even when the remote call throws.
            DateTime start = DateUtilities.Now();

            try
            {
                // The empty object array is the format-argument list for the logger; this message
                // has no placeholders.
                log.Debug ( "[CLIENT] [GetAllGroupsIDs] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                // The call description carries the same resolved url chosen above, so an instance
                // Url override and the factory default reach the helper the same way.
                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                // The operation name is a hand-written literal that no compiler check ties to the
                // C# method name. Renaming this method, or copying it for a new operation, needs
                // this string, the profiler string and the log texts edited together.
                wCFCallInfo.MethodName = "GetAllGroupsIDs";
                wCFCallInfo.ReturnType = typeof ( string[] );
                // Arguments are appended in the method's own declaration order and copied to an
                // array before the call. Reordering the Add calls changes the order the helper
                // receives, even though each entry is also named.
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                // Each entry pairs a literal name with the declared parameter type passed
                // explicitly, not the runtime type of the value. A null userContext therefore
                // still produces an entry typed as AbstractUserContext.
                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "folderId", typeof ( string ), folderId );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                // MakeWCFCall returns object; if it returns some other type, the explicit cast
                // throws InvalidCastException. Because the cast sits inside the try, that failure
                // is logged and rethrown like a remote error.
                return ( string[] ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                // The exception is logged with its object and then rethrown by a bare throw, which
                // keeps the original stack trace. The caller sees the same exception, with no
                // wrapping, retry or default value.
                log.Error ( e, "[CLIENT] [GetAllGroupsIDs] error calling" );
                throw;
            }
            finally
            {
                // The finally block runs whether the call returned or threw, so every call that
                // reached the try logs an end line. Elapsed seconds are rounded to two places with
                // Math.Round's default to-even mode, so 1.23456 logs as "1.23s" and 0.125 logs as
                // "0.12s".
                log.Debug ( "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                // Done sits in finally so the profiler entry opened for this call is closed on
                // both the success and the failure path.
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Takes the same two arguments as GetAllGroupsIDs but declares an Account array as its
        /// result, so the remote operation must return full account objects rather than ids.
        /// </summary>
        public virtual Account[] GetAllUsers ( AbstractUserContext userContext, string folderId )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsers" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            // Same per-call address rule as the other methods: an instance Url is used verbatim,
            // with no service name appended.
            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetAllUsers] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                wCFCallInfo.MethodName = "GetAllUsers";
                // The ReturnType given to the helper and the cast at the return both name
                // Account[]; changing the return type means changing both, or the cast fails at
                // run time.
                wCFCallInfo.ReturnType = typeof ( Account[] );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "folderId", typeof ( string ), folderId );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                // A null result is returned as null rather than an empty array, so callers must
                // check before iterating.
                return ( Account[] ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetAllUsers] error calling" );
                throw;
            }
            finally
            {
                // The elapsed time includes building the call description as well as the remote
                // round trip, because start was taken before the try.
                log.Debug ( "[CLIENT] [GetAllUsers] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Differs from GetAllUsers only in the operation name and in returning plain string ids
        /// instead of Account objects; both send userContext and folderId in that order.
        /// </summary>
        public virtual string[] GetAllUsersIDs ( AbstractUserContext userContext, string folderId )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDs" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetAllUsersIDs] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                // This literal is what selects the remote operation here; the rest of the body
                // matches GetAllUsers apart from the declared result type.
                wCFCallInfo.MethodName = "GetAllUsersIDs";
                wCFCallInfo.ReturnType = typeof ( string[] );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "folderId", typeof ( string ), folderId );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                // The string array cast lets a null result through unchanged, just as in the other
                // array-returning methods.
                return ( string[] ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetAllUsersIDs] error calling" );
                // The bare throw here, as elsewhere in this client, leaves handling of the failure
                // entirely to the caller.
                throw;
            }
            finally
            {
                log.Debug ( "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Looks up a permission by a path and an account id rather than by a folder id, and
        /// returns a single FolderPermission value. It sends three arguments: context, path and
        /// account id, in that order.
        /// </summary>
        public virtual FolderPermission GetAccountPermissionByPath ( AbstractUserContext userContext, string path, string accountId )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountPermissionByPath" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            // The service address rule matches the folder-id methods, so path-based and folder-id
            // operations reach the same endpoint.
            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetAccountPermissionByPath] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                wCFCallInfo.MethodName = "GetAccountPermissionByPath";
                wCFCallInfo.ReturnType = typeof ( FolderPermission );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                // The path string is forwarded exactly as given; the client does no trimming,
                // normalisation or null check, so any interpretation of the path happens remotely.
                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "path", typeof ( string ), path );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                // The account id is the third entry, after the path, matching the order of the
                // method's own parameters.
                WCFCallParameterInfo wCFCallParameterInfo3 = new WCFCallParameterInfo ( "accountId", typeof ( string ), accountId );
    parameterInfos.Add ( wCFCallParameterInfo3 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                // The value is cast to FolderPermission, the same type named in ReturnType above;
                // a result of any other type makes the cast throw inside the try.
                return ( FolderPermission ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetAccountPermissionByPath] error calling" );
                throw;
            }
            finally
            {
                log.Debug ( "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Has the same argument list and result type as GetAccountPermissionByPath. Only the
        /// operation name differs, so choosing the wrong method still compiles and runs, and the
        /// remote side alone decides what effective means.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermissionByPath ( AbstractUserContext userContext, string path, string accountId )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountEffectivePermissionByPath" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetAccountEffectivePermissionByPath] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                // The operation name is the only thing that separates this call's description from
                // that of GetAccountPermissionByPath.
                wCFCallInfo.MethodName = "GetAccountEffectivePermissionByPath";
                wCFCallInfo.ReturnType = typeof ( FolderPermission );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "path", typeof ( string ), path );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                WCFCallParameterInfo wCFCallParameterInfo3 = new WCFCallParameterInfo ( "accountId", typeof ( string ), accountId );
    parameterInfos.Add ( wCFCallParameterInfo3 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                // The cast mirrors GetAccountPermissionByPath; the two results are not combined or
                // compared on the client side.
                return ( FolderPermission ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling" );
                throw;
            }
            finally
            {
                log.Debug ( "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Shaped like GetAccountPermissionByPath, but its third argument is sent under the name
        /// "groupId" rather than "accountId".
        /// </summary>
        public virtual FolderPermission GetGroupPermissionByPath ( AbstractUserContext userContext, string path, string groupId )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupPermissionByPath" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetGroupPermissionByPath] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                wCFCallInfo.MethodName = "GetGroupPermissionByPath";
                wCFCallInfo.ReturnType = typeof ( FolderPermission );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "path", typeof ( string ), path );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                // The entry name comes from the literal string, not from the C# parameter;
                // renaming groupId in the signature leaves the name sent to the helper unchanged.
                WCFCallParameterInfo wCFCallParameterInfo3 = new WCFCallParameterInfo ( "groupId", typeof ( string ), groupId );
    parameterInfos.Add ( wCFCallParameterInfo3 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                return ( FolderPermission ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetGroupPermissionByPath] error calling" );
                // Failures are logged under this operation's own tag, so log lines can be matched
                // to the method that failed.
                throw;
            }
            finally
            {
                log.Debug ( "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Group counterpart of GetAccountEffectivePermissionByPath: context, path and group id in,
        /// one FolderPermission out.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermissionByPath ( AbstractUserContext userContext, string path, string groupId )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupEffectivePermissionByPath" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetGroupEffectivePermissionByPath] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                // As with the account pair, this name is the only difference from
                // GetGroupPermissionByPath.
                wCFCallInfo.MethodName = "GetGroupEffectivePermissionByPath";
                wCFCallInfo.ReturnType = typeof ( FolderPermission );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "path", typeof ( string ), path );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                WCFCallParameterInfo wCFCallParameterInfo3 = new WCFCallParameterInfo ( "groupId", typeof ( string ), groupId );
    parameterInfos.Add ( wCFCallParameterInfo3 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                return ( FolderPermission ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling" );
                throw;
            }
            finally
            {
                // The end line is written even when the cast or the remote call failed, so a
                // failed call shows both an error entry and an end entry.
                log.Debug ( "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Reverses the lookup direction: it takes a path and a FolderPermission value and returns
        /// Account objects, sending the permission as the third argument.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccessByPath ( AbstractUserContext userContext, string path, FolderPermission permission )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersWithAccessByPath" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetAllUsersWithAccessByPath] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                wCFCallInfo.MethodName = "GetAllUsersWithAccessByPath";
                wCFCallInfo.ReturnType = typeof ( Account[] );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "path", typeof ( string ), path );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                // The permission entry is declared with type FolderPermission, the same type the
                // permission lookups above return, so a value read from one of them can be passed
                // straight back in here.
                WCFCallParameterInfo wCFCallParameterInfo3 = new WCFCallParameterInfo ( "permission", typeof ( FolderPermission ), permission );
    parameterInfos.Add ( wCFCallParameterInfo3 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                // As with the other array results, null is passed through unchanged rather than
                // replaced with an empty array.
                return ( Account[] ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling" );
                throw;
            }
            finally
            {
                log.Debug ( "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Same three arguments as GetAllUsersWithAccessByPath, but returns string ids rather than
        /// Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath ( AbstractUserContext userContext, string path, FolderPermission permission )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsWithAccessByPath" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                wCFCallInfo.MethodName = "GetAllUsersIDsWithAccessByPath";
                // ReturnType is string[] here, unlike the Account[] of its sibling, and it must
                // match the cast at the return.
                wCFCallInfo.ReturnType = typeof ( string[] );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "path", typeof ( string ), path );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                WCFCallParameterInfo wCFCallParameterInfo3 = new WCFCallParameterInfo ( "permission", typeof ( FolderPermission ), permission );
    parameterInfos.Add ( wCFCallParameterInfo3 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                return ( string[] ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling" );
                // A failure propagates to the caller after logging; there is no fallback to the
                // Account-returning sibling.
                throw;
            }
            finally
            {
                log.Debug ( "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Takes the same path and permission arguments as GetAllUsersWithAccessByPath; only the
        /// operation name, which asks for the effective variant, differs.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccessByPath ( AbstractUserContext userContext, string path, FolderPermission permission )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersWithAccessByPath" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                // This literal alone distinguishes the effective query from the plain one; the
                // argument entries below are identical.
                wCFCallInfo.MethodName = "GetAllEffectiveUsersWithAccessByPath";
                wCFCallInfo.ReturnType = typeof ( Account[] );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "path", typeof ( string ), path );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                WCFCallParameterInfo wCFCallParameterInfo3 = new WCFCallParameterInfo ( "permission", typeof ( FolderPermission ), permission );
    parameterInfos.Add ( wCFCallParameterInfo3 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                // Result handling matches the other Account-returning methods: a direct cast, with
                // null passed through.
                return ( Account[] ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling" );
                throw;
            }
            finally
            {
                // Timing covers the whole call, so a slow remote operation shows up here rather
                // than in the starting log line.
                log.Debug ( "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                ClientsProfiler.Done ( apicall );
            }
        }

        /// <summary>
        /// Id-returning form of GetAllEffectiveUsersWithAccessByPath, with identical arguments and
        /// a string array result.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath ( AbstractUserContext userContext, string path, FolderPermission permission )
        {
            string apicall = ClientsProfiler.CreateApiCall ( "Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsWithAccessByPath" );
            Binding binding;
            string url;

            if ( Binding == null )
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if ( Url == null )
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                url = Url;

            IApplicationStoreService _client = new ApplicationStoreServiceWCFClient ( binding, new EndpointAddress ( url ) );
            DateTime start = DateUtilities.Now();

            try
            {
                log.Debug ( "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling", new object[] {  } );

                ClientsProfiler.CallingApi ( apicall );

                WCFCallInfo wCFCallInfo = new WCFCallInfo ();
                wCFCallInfo.ServiceUrl = url;
                // The operation name, the profiler name and the log tags in this method must be
                // kept identical by hand when any of them change.
                wCFCallInfo.MethodName = "GetAllEffectiveUsersIDsWithAccessByPath";
                wCFCallInfo.ReturnType = typeof ( string[] );
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo> ();

                WCFCallParameterInfo wCFCallParameterInfo1 = new WCFCallParameterInfo ( "userContext", typeof ( AbstractUserContext ), userContext );
    parameterInfos.Add ( wCFCallParameterInfo1 );

                WCFCallParameterInfo wCFCallParameterInfo2 = new WCFCallParameterInfo ( "path", typeof ( string ), path );
    parameterInfos.Add ( wCFCallParameterInfo2 );

                WCFCallParameterInfo wCFCallParameterInfo3 = new WCFCallParameterInfo ( "permission", typeof ( FolderPermission ), permission );
    parameterInfos.Add ( wCFCallParameterInfo3 );

                wCFCallInfo.ParameterInfos = parameterInfos.ToArray ();
                // The string array cast returns a null result as null; an unexpected result type
                // throws and is handled by the catch below.
                return ( string[] ) WCFCallHelper.MakeWCFCall ( wCFCallInfo );
            }
            catch ( Exception e )
            {
                log.Error ( e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling" );
                // The original exception reaches the caller unchanged after being logged.
                throw;
            }
            finally
            {
                log.Debug ( "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round ( ( DateUtilities.Now() - start ).TotalSeconds, 2 ) + "s", new object[] {  } );
                // Done is called last in the finally block, after the end line is logged, and
                // closes the profiler entry opened for this call.
                ClientsProfiler.Done ( apicall );
            }
        }

    }
}
