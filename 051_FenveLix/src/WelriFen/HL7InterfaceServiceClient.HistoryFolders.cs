/*
 * Wraps operations of the remote WelriFen.IHL7InterfaceService contract in client methods that all
 * follow one pattern. Each method registers a profiler entry and picks the endpoint address from
 * this instance's Url or from the factory's base address. It then describes the operation name and
 * its arguments as a WCFCallInfo and hands that description to WCFCallHelper.MakeWCFCall. Methods
 * with a result also record the expected return type and cast what the helper returns. Each call
 * is bracketed by CallingApi, a Done in finally and debug timing lines, while any exception is
 * logged and rethrown unchanged; Binding, Url and log are only read, never written.
 */
namespace WelriFen {
    public partial class HL7InterfaceServiceClient{

        /// <summary>
        /// Sends only the caller's user context to the ClearMyDefaultFolder operation. Because the
        /// method is void, it sets no ReturnType and discards whatever MakeWCFCall yields, so
        /// success means only that no exception came back. The method is virtual, so a derived
        /// client can replace this call with its own behaviour.
        /// </summary>
        public virtual void ClearMyDefaultFolder(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {

            // The profiler key is built from the contract name plus the operation name. This same
            // variable is later given to both CallingApi and Done, which ties the two profiler
            // calls to this one invocation.
            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "ClearMyDefaultFolder");

            // A binding set on this instance takes precedence. The factory-wide default binding is
            // used only when this.Binding is null.
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            // A per-instance Url is used verbatim. Otherwise the service name is appended straight
            // to BaseUrl with no separator added: a base of "X/" gives "X/HL7InterfaceService",
            // while a base of "X" would give "XHL7InterfaceService".
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            // The start time is taken before the try, so the finally block can compute elapsed
            // time on every path, including failures. Both ends of the measurement come from
            // DateUtilities.Now, so the figure follows whatever clock that helper reads.
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                // This entry line pairs with the "[END]" line in finally, which carries the
                // duration, so a missing END line in a log points to a call that never returned.
                this.log.Debug("[CLIENT] [ClearMyDefaultFolder] calling");
                // Opens the profiler entry for this call; the matching Done runs in finally
                // whether MakeWCFCall succeeds or throws.
                TorveNor.ClientsProfiler.CallingApi(apiName);
                // A new call description is built on every invocation, so no URL, name or argument
                // carries over from one call to the next.
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "ClearMyDefaultFolder";

                // Arguments are added in the order of this method's signature. That order and the
                // names given below are all the helper receives, so they have to track the
                // contract whenever it changes.
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                // Each entry pairs a wire name with a declared static type and the value. Because
                // the type is given explicitly rather than read from the value, a null userContext
                // still has a type to describe it. No argument is checked for null or emptiness
                // here.
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                // ToArray gives the description its own array built from the finished list, so the
                // list is complete before it is handed over.
                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // No ReturnType is set for this void operation and the helper's return value is
                // ignored.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo);
            }
            catch (System.Exception ex) {
                // Any failure is logged with the exception object and a message tagged with this
                // method's name. This covers building the description, the transport and errors
                // raised by the remote side.
                this.log.Error(ex, "[CLIENT] [ClearMyDefaultFolder] error calling");

                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see exactly what was raised inside the try.
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two places using Math.Round's default to-even
                // midpoint rule, then appended in the current culture's number format. For
                // example, 1.2349 s logs as "1.23s" and 0.125 s logs as "0.12s"; some cultures
                // print a comma as the decimal separator.
                this.log.Debug(("[CLIENT] [ClearMyDefaultFolder] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                // Runs after the END log line on both the success and failure paths, closing the
                // profiler entry that CallingApi opened.
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Follows the same flow as ClearMyDefaultFolder but sends groupId as a second string after
        /// the context. The id is forwarded without checks, so a null or empty value reaches the
        /// service as given.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string groupId) {

            // Keyed by this operation's own name, so its timings are tracked apart from the user
            // and account clear operations.
            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "ClearGroupDefaultFolder");

            System.ServiceModel.Channels.Binding binding;
            // The same binding precedence applies here: the instance binding is used when set, and
            // the factory default otherwise.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            // The address rule is the same for every method in this class, so changing BaseUrl
            // moves every operation at once unless the instance has its own Url.
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                // The operation name is a string literal, so renaming this C# method does not
                // change which operation is requested.
                clientInfo.MethodName = "ClearGroupDefaultFolder";

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                // groupId goes second, matching its place in this method's signature; the wire
                // name "groupId" is the string passed here, not the local variable's name.
                TorveNor.Net.WCFCallParameterInfo
                        groupIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "groupId",
                                typeof(string),
                                groupId);
                clientParameterList.Add(groupIdParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // As with every void operation in this class, nothing is read back from the
                // helper.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo);
            }
            catch (System.Exception ex) {
                // The message names this operation, so a failure here can be told apart from the
                // account and user variants in the log.
                this.log.Error(ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");

                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [ClearGroupDefaultFolder] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                // Done must stay in finally; if it moved into the try, a failed call would leave
                // its profiler entry open.
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Mirrors ClearGroupDefaultFolder with accountId in place of groupId. The two methods
        /// differ only in the operation name and the argument name they send.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string accountId) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "ClearAccountDefaultFolder");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            // Timing starts after the binding and address are resolved, so the logged duration
            // covers only the call itself and its setup.
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [ClearAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "ClearAccountDefaultFolder";

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                // The argument is described under the name "accountId". That string, not the C#
                // parameter name, is what travels in the description.
                TorveNor.Net.WCFCallParameterInfo
                        accountIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "accountId",
                                typeof(string),
                                accountId);
                clientParameterList.Add(accountIdParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // The call is void, so an account clear that returns normally yields no value for
                // the caller to inspect.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo);
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");

                // Rethrowing keeps failure handling with the caller; this client only records the
                // error.
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [ClearAccountDefaultFolder] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Sends the context, folderId, name and description in that order. Because the last three
        /// are all strings, only their order and the names attached below keep them apart, and
        /// swapping two Add calls would still compile.
        /// </summary>
        public virtual void SetNameAndDescription(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string folderId,
                string name,
                string description) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "SetNameAndDescription");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                // The literal passed here selects SetNameAndDescription on the service,
                // independent of the C# method name.
                clientInfo.MethodName = "SetNameAndDescription";

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                // folderId is the first string argument and identifies the folder whose text is
                // being set.
                TorveNor.Net.WCFCallParameterInfo
                        folderIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "folderId",
                                typeof(string),
                                folderId);
                clientParameterList.Add(folderIdParamInfo);

                // name and description are forwarded untouched; no trimming, length limit or null
                // check is applied on this side.
                TorveNor.Net.WCFCallParameterInfo
                        nameParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "name",
                                typeof(string),
                                name);
                clientParameterList.Add(nameParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        descriptionParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "description",
                                typeof(string),
                                description);
                clientParameterList.Add(descriptionParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // A void update like this one reports failure only by throwing from the helper.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo);
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [SetNameAndDescription] error calling");

                throw;
            }
            finally {
                // The duration is logged even when the update throws, because this line sits in
                // finally.
                this.log.Debug(("[CLIENT] [SetNameAndDescription] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// The first operation in this class that returns data. It sends six arguments, including
        /// two arrays and an enum, and casts the helper's result to BaseActionType[]. Note that
        /// typeName comes before entityID here, which is the reverse of the id-then-type order used
        /// by the history folder methods.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes,
                string typeName,
                string entityID,
                string[] searchActionText,
                TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "SearchForActionsForAnyEntity");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "SearchForActionsForAnyEntity";
                // Records the expected result type alongside the call; the cast on the return line
                // relies on the helper producing an object of this array type.
                clientInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                // The array is sent as a single argument under its array type. Its elements are
                // not inspected here, and a null or empty array is forwarded as it is.
                TorveNor.Net.WCFCallParameterInfo
                        actionTypesParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "actionTypes",
                                typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]),
                                actionTypes);
                clientParameterList.Add(actionTypesParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        typeNameParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "typeName",
                                typeof(string),
                                typeName);
                clientParameterList.Add(typeNameParamInfo);

                // The wire name is spelled "entityID" with a capital D here, while the history
                // folder methods use "entityId"; each string has to match its own operation.
                TorveNor.Net.WCFCallParameterInfo
                        entityIDParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityID",
                                typeof(string),
                                entityID);
                clientParameterList.Add(entityIDParamInfo);

                // searchActionText is an array of strings sent as one argument; how several
                // entries combine is left to the service and to searchType.
                TorveNor.Net.WCFCallParameterInfo
                        searchActionTextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "searchActionText",
                                typeof(string[]),
                                searchActionText);
                clientParameterList.Add(searchActionTextParamInfo);

                // The enum value is boxed into the description like any other argument, with its
                // enum type given explicitly.
                TorveNor.Net.WCFCallParameterInfo
                        searchTypeParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "searchType",
                                typeof(TorveNor.ServiceLayer.Actions.ActionSearchType),
                                searchType);
                clientParameterList.Add(searchTypeParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // The helper's object result is cast to BaseActionType[]: a null casts to null,
                // while an object of another type throws InvalidCastException, which the catch
                // logs and rethrows. The return inside try still runs finally before control
                // leaves the method.
                return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo)));
            }
            catch (System.Exception ex) {
                // A cast failure on the return line is logged here too, with the same message as a
                // transport error.
                this.log.Error(ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");

                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [SearchForActionsForAnyEntity] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Takes the first four arguments of SearchForActionsForAnyEntity, with no search text or
        /// search type. It returns a single EntityDescriptionAndActions instead of an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes,
                string typeName,
                string entityID) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "GetDescriptionAndActionsForAnyEntity");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "GetDescriptionAndActionsForAnyEntity";
                // The result type is a single object rather than an array, and the cast below must
                // match it.
                clientInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions);

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                // actionTypes is sent in the same form as in the search operation, under its array
                // type and without inspection.
                TorveNor.Net.WCFCallParameterInfo
                        actionTypesParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "actionTypes",
                                typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]),
                                actionTypes);
                clientParameterList.Add(actionTypesParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        typeNameParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "typeName",
                                typeof(string),
                                typeName);
                clientParameterList.Add(typeNameParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityIDParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityID",
                                typeof(string),
                                entityID);
                clientParameterList.Add(entityIDParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // Because the result is a reference type, a null from the helper returns null to
                // the caller rather than failing; a mismatched type still throws at the cast.
                return ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo)));
            }
            catch (System.Exception ex) {
                // The error line carries this operation's name, which is the only thing separating
                // it from a search failure in the log.
                this.log.Error(ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");

                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Asks the service for a string tied to one folder id and returns it unchanged. Since
        /// string is a reference type, a null from the helper comes back as null.
        /// </summary>
        public virtual string GetFolderUrl(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string folderId) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "GetFolderUrl");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "GetFolderUrl";
                // ReturnType is set to string, so the cast on the return line expects the helper
                // to produce a string or null.
                clientInfo.ReturnType = typeof(string);

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                // folderId is the only argument besides the context and is forwarded as given.
                TorveNor.Net.WCFCallParameterInfo
                        folderIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "folderId",
                                typeof(string),
                                folderId);
                clientParameterList.Add(folderIdParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // Any non-string result throws InvalidCastException here, which is logged and
                // rethrown.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetFolderUrl] error calling");

                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetFolderUrl] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Sends entityId first and entityTypeName second, then returns the service's string result
        /// as-is. The same argument shape is used by HasHistoryFolder and
        /// CreateDefaultHistoryFolder.
        /// </summary>
        public virtual string GetHistoryFolderId(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string entityId,
                string entityTypeName) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "GetHistoryFolderId");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "GetHistoryFolderId";
                // The result type is recorded before the arguments are built, and the order of
                // these assignments does not affect the description.
                clientInfo.ReturnType = typeof(string);

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityId",
                                typeof(string),
                                entityId);
                clientParameterList.Add(entityIdParamInfo);

                // The type name travels as a plain string under the name "entityTypeName"; no
                // lookup or validation of it happens here.
                TorveNor.Net.WCFCallParameterInfo
                        entityTypeNameParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityTypeName",
                                typeof(string),
                                entityTypeName);
                clientParameterList.Add(entityTypeNameParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // A null result is passed through to the caller, who has to handle it.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetHistoryFolderId] error calling");

                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetHistoryFolderId] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// The only method here with a value-type result. The cast unboxes, so a null from the
        /// helper throws NullReferenceException instead of returning false, and that exception goes
        /// through the catch and is rethrown.
        /// </summary>
        public virtual bool HasHistoryFolder(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string entityId,
                string entityTypeName) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "HasHistoryFolder");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "HasHistoryFolder";
                // ReturnType bool makes the result a boxed value that has to be unboxed on the
                // return line.
                clientInfo.ReturnType = typeof(bool);

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityId",
                                typeof(string),
                                entityId);
                clientParameterList.Add(entityIdParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityTypeNameParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityTypeName",
                                typeof(string),
                                entityTypeName);
                clientParameterList.Add(entityTypeNameParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // Unboxing needs an actual bool: a null raises NullReferenceException and any
                // other boxed type raises InvalidCastException, and both are logged and rethrown.
                return ((bool)(TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo)));
            }
            catch (System.Exception ex) {
                // A false answer is not an error and is not logged here; only exceptions reach
                // this line.
                this.log.Error(ex, "[CLIENT] [HasHistoryFolder] error calling");

                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [HasHistoryFolder] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Takes the same arguments as GetHistoryFolderId plus folderBehaviorType, which is
        /// appended last. The string the service returns is passed back unchanged.
        /// </summary>
        public virtual string CreateHistoryFolder(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string entityId,
                string entityTypeName,
                string folderBehaviorType) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "CreateHistoryFolder");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "CreateHistoryFolder";
                // The result is declared as a string, and the cast below expects exactly that.
                clientInfo.ReturnType = typeof(string);

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityId",
                                typeof(string),
                                entityId);
                clientParameterList.Add(entityIdParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityTypeNameParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityTypeName",
                                typeof(string),
                                entityTypeName);
                clientParameterList.Add(entityTypeNameParamInfo);

                // folderBehaviorType is a plain string on this side, and no set of allowed values
                // is enforced before sending.
                TorveNor.Net.WCFCallParameterInfo
                        folderBehaviorTypeParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "folderBehaviorType",
                                typeof(string),
                                folderBehaviorType);
                clientParameterList.Add(folderBehaviorTypeParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // The value returned is the service's string result; this method does not check it
                // against entityId.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [CreateHistoryFolder] error calling");

                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [CreateHistoryFolder] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Has the same argument shape as GetHistoryFolderId but requests a different operation. It
        /// sends no folderBehaviorType.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string entityId,
                string entityTypeName) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "CreateDefaultHistoryFolder");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                // Only this literal distinguishes the request from GetHistoryFolderId, since both
                // send the same three arguments.
                clientInfo.MethodName = "CreateDefaultHistoryFolder";
                clientInfo.ReturnType = typeof(string);

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityId",
                                typeof(string),
                                entityId);
                clientParameterList.Add(entityIdParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityTypeNameParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityTypeName",
                                typeof(string),
                                entityTypeName);
                clientParameterList.Add(entityTypeNameParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // The string result is cast and returned; a null result is handed back to the
                // caller as null.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");

                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [CreateDefaultHistoryFolder] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }

        /// <summary>
        /// Extends CreateHistoryFolder with a caller-chosen historyFolderId, which is inserted
        /// second between entityId and entityTypeName. Its argument order is therefore not
        /// CreateHistoryFolder's order with one value added at the end.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(
                TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
                string entityId,
                string historyFolderId,
                string entityTypeName,
                string folderBehaviorType) {

            string apiName = TorveNor.ClientsProfiler.CreateApiCall(
                "WelriFen.IHL7InterfaceService",
                "CreateHistoryFolderWithId");

            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }

            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                url = this.Url;
            }

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                TorveNor.Net.WCFCallInfo clientInfo = new TorveNor.Net.WCFCallInfo();
                clientInfo.ServiceUrl = url;
                clientInfo.MethodName = "CreateHistoryFolderWithId";
                // Like the other create operations, this one expects a string result from the
                // helper.
                clientInfo.ReturnType = typeof(string);

                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>
                        clientParameterList = new System.Collections.Generic.List<
                                TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo
                        userContextParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "userContext",
                                typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext),
                                userContext);
                clientParameterList.Add(userContextParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityId",
                                typeof(string),
                                entityId);
                clientParameterList.Add(entityIdParamInfo);

                // historyFolderId is the caller-supplied id; it sits in second position, so adding
                // or moving an argument here changes what every later position means.
                TorveNor.Net.WCFCallParameterInfo
                        historyFolderIdParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "historyFolderId",
                                typeof(string),
                                historyFolderId);
                clientParameterList.Add(historyFolderIdParamInfo);

                TorveNor.Net.WCFCallParameterInfo
                        entityTypeNameParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "entityTypeName",
                                typeof(string),
                                entityTypeName);
                clientParameterList.Add(entityTypeNameParamInfo);

                // folderBehaviorType closes the list, as it does in CreateHistoryFolder.
                TorveNor.Net.WCFCallParameterInfo
                        folderBehaviorTypeParamInfo = new TorveNor.Net.WCFCallParameterInfo(
                                "folderBehaviorType",
                                typeof(string),
                                folderBehaviorType);
                clientParameterList.Add(folderBehaviorTypeParamInfo);

                clientInfo.ParameterInfos = clientParameterList.ToArray();

                // The returned string comes straight from the service; this method does not
                // compare it with historyFolderId.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(
                        clientInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");

                throw;
            }
            finally {
                // As in every method here, the finally block logs the rounded duration and then
                // closes the profiler entry for this call.
                this.log.Debug(("[CLIENT] [CreateHistoryFolderWithId] [END] : "
                                        + (System.Math.Round(
                                        TorveNor.Utilities.DateUtilities.Now().Subtract(startTime)
                                                .TotalSeconds,
                                        2) + "s")));

                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    }
}
