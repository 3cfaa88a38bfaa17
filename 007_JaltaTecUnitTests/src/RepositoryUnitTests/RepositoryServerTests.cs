/*
 * Runs one server-state check-in through the designer repository service and reads the result
 * back. It opens a check-in for a named server, stores one file under a resource type, and
 * commits. It then fetches the file, the server's file list, the file's info and the list filtered
 * by that resource type. The code returned by the start call links the update and the commit, so
 * both must follow it in that order. Nothing is asserted, so the method fails only if a call
 * throws.
 */
using Decisions.DesignerRepository;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using System;

namespace JaltaTec.UnitTests.RepositoryUnitTests
{
    public class RepositoryServerTests
    {
        public void ServerCheckInAndCheckout()
        {


            string testServer = "Test Server";
            string testFile = "TestFile.zip";
            string testResourceType = "TestResourceType";
            // The file body is ten zero bytes, and its content is not compared after the
            // read-back.
            byte[] testData = new byte[10];
            DateTime testDate = new DateTime(2016, 1, 1);
            SessionClientInfo sessionInfo = new SessionClientInfo() { IpAddress = "Localhost", MachineName = Environment.MachineName, PlatformVersionNumber = DecisionsVersion.VERSION };
            string code = BaseDesignerRepositoryService.Instance.StartServerStateCheckin(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), sessionInfo, testServer, "Start Server Checkin");
            BaseDesignerRepositoryService.Instance.UpdateServerFile(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), testServer, code, new ServerFileData(testFile, testData, testDate), testResourceType);
            BaseDesignerRepositoryService.Instance.Commit(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), code);
            ServerFileData sentFile = BaseDesignerRepositoryService.Instance.GetServerFile(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), testServer, testFile);
            var list = BaseDesignerRepositoryService.Instance.GetServerFileList(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), testServer);
            var info = BaseDesignerRepositoryService.Instance.GetServerFileInfo(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), testServer, testFile);
            var list2 = BaseDesignerRepositoryService.Instance.GetServerFileListByResourceType(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), testServer, testResourceType);



        }
    }
}
