#pragma warning disable 1591

namespace WelriFen 
{
	public partial class HL7InterfaceServiceClient
	{
		/// <remarks/>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
			
			// The profiler key is created before the try block, and the URL is resolved there too.
			// If either step throws, neither the error log in catch nor ClientsProfiler.Done in
			// finally runs for this call. After that, the same key is used twice: CallingApi marks
			// the start and Done closes the entry.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderByPath");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			// A null this.Url falls back to the factory base address, with the service name
			// appended by plain concatenation and no separator. A base of "X/" gives
			// "X/HL7InterfaceService", so the base must end with its own separator. Any non-null
			// Url is used unchanged.
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			// The start time is taken just before try so that the finally block can report a
			// duration for both successful and failed calls.
			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetFolderByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				// The call is described as data rather than made through a typed channel. The
				// operation name is a string literal, so renaming this C# method does not rename
				// the remote operation it reaches.
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "GetFolderByPath";
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				// Each parameter is recorded with its wire name, declared type and value. The
				// names and types are literals, so renaming or retyping a C# parameter needs a
				// matching edit here. The declared type is the abstract base, not the runtime type
				// of userContext.
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderPathParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderPath", typeof(string), folderPath);
				wcfParameterInfos.Add(folderPathParameterInfo);
				// ToArray copies the list into the array the call info keeps, so the list is no
				// longer needed once this line runs.
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// MakeWCFCall returns object. For this reference type the cast passes a null
				// result through, so a null from the helper reaches the caller as null. A result
				// of any other type throws InvalidCastException, which the catch below logs.
				return ((TorveNor.ServiceLayer.Services.Folder.Folder)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				// A bare throw rethrows the same exception with its original stack trace, so
				// callers see the helper's failure unwrapped. Each failure is written once at
				// error level before it propagates.
				log.Error(ex, "[CLIENT] [GetFolderByPath] error calling");
				throw;
			}
			finally {
				// finally runs after the return value is computed or after catch, so this END line
				// appears on every exit from try. The elapsed seconds are rounded to two decimals
				// using Math.Round's default to-even midpoint rule: 1.2345 s prints as 1.23 and
				// 0.125 s prints as 0.12.
				log.Debug("[CLIENT] [GetFolderByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				// Done pairs with CallingApi. Because it sits in finally, the profiler entry is
				// closed even when the remote call throws.
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
			
			// Sends the same two parameters as GetFolderByPath. Only the operation name and the
			// expected return type FolderForTree differ, so those literals and the cast below must
			// change together.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderForTreeByPath");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetFolderForTreeByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "GetFolderForTreeByPath";
				// This ReturnType and the cast in the return statement name the same type. The
				// cast accepts only a FolderForTree or null from the helper.
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderPathParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderPath", typeof(string), folderPath);
				wcfParameterInfos.Add(folderPathParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
				throw;
			}
			finally {
				// The label in brackets is repeated as a literal in the calling, error and END log
				// lines. Copying this method to add an operation means updating all three, along
				// with the profiler name.
				log.Debug("[CLIENT] [GetFolderForTreeByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
			
			// Looks a folder up by id instead of path, sending the value under the wire name
			// "folderId". Apart from that, the sequence and the FolderForTree return handling
			// match the path-based lookup.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderForTreeById");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetFolderForTreeById] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "GetFolderForTreeById";
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				// The id is sent as a string exactly as given. This method neither parses it nor
				// checks it for null or empty.
				var folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				wcfParameterInfos.Add(folderIdParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [GetFolderForTreeById] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [GetFolderForTreeById] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
			
			// Sends the same arguments as GetFolderByPath under a different operation name.
			// Nothing in this method inspects userContext beyond packaging it, so any access
			// decision is made by the remote operation.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderByPathIfHaveAccess");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "GetFolderByPathIfHaveAccess";
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderPathParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderPath", typeof(string), folderPath);
				wcfParameterInfos.Add(folderPathParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// As in the other Folder lookups, a null result is returned as null, so callers
				// must handle that case themselves.
				return ((TorveNor.ServiceLayer.Services.Folder.Folder)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
			
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "VerifyFolderPathExistsAndHaveAccess");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "VerifyFolderPathExistsAndHaveAccess";
				// A value type is declared here, which changes how the cast at the return behaves
				// compared with the folder lookups.
				wcfCallInfo.ReturnType = typeof(bool);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderPathParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderPath", typeof(string), folderPath);
				wcfParameterInfos.Add(folderPathParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// Casting object to bool unboxes. A boxed true or false passes, but a null result
				// throws NullReferenceException and any other boxed type throws
				// InvalidCastException, both logged by catch and rethrown. The method therefore
				// returns true or false, or throws; it never maps a missing answer to false.
				return ((bool)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
			
			// Works on a folder id rather than a path and adds a third parameter, the
			// FolderPermission to check. The permission value is appended last, after userContext
			// and folderId.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "VerifyIHavePermissionToFolder");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "VerifyIHavePermissionToFolder";
				wcfCallInfo.ReturnType = typeof(bool);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				wcfParameterInfos.Add(folderIdParameterInfo);
				// The enum value is boxed into the parameter info and described with its enum
				// type. This wire name is "permission", while the Add methods below use
				// "permissionType" for the same enum.
				var permissionParameterInfo = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
				wcfParameterInfos.Add(permissionParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// The same unboxing rule applies as in VerifyFolderPathExistsAndHaveAccess: a null
				// result throws here rather than becoming false.
				return ((bool)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
			
			// Sends its path under the wire name "path", not the "folderPath" used by the
			// single-folder lookups. Wire names differ per operation, so a parameter block copied
			// between methods must have its name literal checked.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFoldersByPath");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [GetFoldersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "GetFoldersByPath";
				// The expected result is an array. The cast passes null through, so callers cannot
				// assume an empty array when nothing is found.
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderData[]);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var pathParameterInfo = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
				wcfParameterInfos.Add(pathParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return ((TorveNor.ServiceLayer.Services.Folder.SubFolderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [GetFoldersByPath] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [GetFoldersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
			
			// The caller supplies the new folder's id together with its name and behavior type,
			// all as plain strings. The string the service returns is passed back unchanged.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "CreateRootFolder");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [CreateRootFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "CreateRootFolder";
				wcfCallInfo.ReturnType = typeof(string);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				wcfParameterInfos.Add(folderIdParameterInfo);
				var nameParameterInfo = new TorveNor.Net.WCFCallParameterInfo("name", typeof(string), name);
				wcfParameterInfos.Add(nameParameterInfo);
				// folderBehaviorType is a free string rather than an enum, so the client checks no
				// value. An unexpected type is left entirely to the remote operation.
				var folderBehaviorTypeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
				wcfParameterInfos.Add(folderBehaviorTypeParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// A null result is returned as null. Any other non-string result throws
				// InvalidCastException inside try and is logged before rethrow.
				return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [CreateRootFolder] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [CreateRootFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
			
			// Takes the same arguments as CreateRootFolder plus parentFolderId. The parameter list
			// is built in signature order, with the parent id last.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "CreateSubFolder");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [CreateSubFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "CreateSubFolder";
				wcfCallInfo.ReturnType = typeof(string);
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				wcfParameterInfos.Add(folderIdParameterInfo);
				var nameParameterInfo = new TorveNor.Net.WCFCallParameterInfo("name", typeof(string), name);
				wcfParameterInfos.Add(nameParameterInfo);
				var folderBehaviorTypeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
				wcfParameterInfos.Add(folderBehaviorTypeParameterInfo);
				// The parent id is a separate string from folderId. No relation between the two,
				// such as their being different, is checked in this method.
				var parentFolderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
				wcfParameterInfos.Add(parentFolderIdParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [CreateSubFolder] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [CreateSubFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
			
			// This is the first of the operations that return nothing. Its call info gets no
			// ReturnType, and the helper's return value is discarded.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "AddAccountPermission");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [AddAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "AddAccountPermission";
				// ReturnType is left unset because no cast follows. The helper is not told what
				// type to expect for this operation.
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				wcfParameterInfos.Add(folderIdParameterInfo);
				var accountIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
				wcfParameterInfos.Add(accountIdParameterInfo);
				// FolderPermission is sent here under the wire name "permissionType", unlike the
				// "permission" name in VerifyIHavePermissionToFolder.
				var permissionTypeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
				wcfParameterInfos.Add(permissionTypeParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// The helper's result is ignored. Only an exception tells the caller that the
				// grant failed.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
				// This explicit return inside try still runs finally, so timing and Done are
				// recorded exactly as in the value-returning methods.
				return;
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [AddAccountPermission] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [AddAccountPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
			
			// Mirrors AddAccountPermission, with a group id sent under the wire name "groupId" in
			// place of accountId. It keeps the same permissionType name and the same void
			// handling.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "AddGroupPermission");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [AddGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "AddGroupPermission";
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				wcfParameterInfos.Add(folderIdParameterInfo);
				var groupIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
				wcfParameterInfos.Add(groupIdParameterInfo);
				var permissionTypeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
				wcfParameterInfos.Add(permissionTypeParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// Success is signalled only by the absence of an exception, since the helper's
				// return value is not read.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
				return;
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [AddGroupPermission] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [AddGroupPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
		
		/// <remarks/>
		public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
			
			// Sends only the folder and account ids, with no permission value, unlike the two Add
			// methods. Like them, it returns nothing.
			string profKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "RevokeAccountPermission");
			System.ServiceModel.Channels.Binding _binding;
			if ((this.Binding == null)) _binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = this.Binding;

			string _url;
			if ((this.Url == null)) _url = TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else _url = this.Url;

			System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.Debug("[CLIENT] [RevokeAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profKey);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = _url;
				wcfCallInfo.MethodName = "RevokeAccountPermission";
				var wcfParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				var userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				wcfParameterInfos.Add(userContextParameterInfo);
				var folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				wcfParameterInfos.Add(folderIdParameterInfo);
				var accountIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
				wcfParameterInfos.Add(accountIdParameterInfo);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// The result is discarded. A failed revoke reaches the caller only as the
				// exception rethrown from catch.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
				return;
			}
			catch(System.Exception ex) {
				log.Error(ex, "[CLIENT] [RevokeAccountPermission] error calling");
				throw;
			}
			finally {
				log.Debug("[CLIENT] [RevokeAccountPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
				// The profiler entry for the revoke is closed here on both the success and failure
				// paths, matching every other method.
				TorveNor.ClientsProfiler.Done(profKey);
			}
		}
	}
}

#pragma warning restore 1591
