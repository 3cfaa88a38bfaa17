// Stand-in for a ServiceNow instance's SOAP web services: incident.do?SOAP and sys_user.do?SOAP,
// with the operations 091's steps call, on the messages its proxies declare.
using System.ServiceModel;
using Incident = Decisions.ServiceNow.Incident;
using SysUser = Decisions.ServiceNow.SysUserReference;

namespace ServiceNowServer
{
    /// <summary>
    /// Declares the SOAP contracts for incident.do and sys_user.do on the proxy message types and
    /// serves each with one shared instance over in-memory Tables. Every operation first
    /// authenticates the caller against the shared user table and returns an empty response when
    /// that gives null; an update of an unknown sys_id raises a fault instead.
    /// </summary>
    [ServiceContract(Namespace = "http://www.service-now.com/incident")]
    public interface IIncidentTable
    {
        [OperationContract(Action = "http://www.service-now.com/incident/insert", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Incident.insertResponse1 insert(Incident.insertRequest request);

        [OperationContract(Action = "http://www.service-now.com/incident/update", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Incident.updateResponse1 update(Incident.updateRequest request);

        [OperationContract(Action = "http://www.service-now.com/incident/getRecords", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Incident.getRecordsResponse getRecords(Incident.getRecordsRequest request);
    }

    [ServiceContract(Namespace = "http://www.service-now.com/sys_user")]
    public interface IUserTable
    {
        [OperationContract(Action = "http://www.service-now.com/sys_user/insert", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SysUser.insertResponse1 insert(SysUser.insertRequest request);

        [OperationContract(Action = "http://www.service-now.com/sys_user/getRecords", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SysUser.getRecordsResponse getRecords(SysUser.getRecordsRequest request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class IncidentTable : IIncidentTable
    {
        private readonly Table incidents = new Table("incident", "INC");
        private readonly Table users;

        public IncidentTable(Table users)
        {
            this.users = users;
        }

        public Incident.insertResponse1 insert(Incident.insertRequest request)
        {
            string user = Caller.Authenticate(users);
            if (user == null)
            {
                return new Incident.insertResponse1();
            }
            return new Incident.insertResponse1(Table.To<Incident.insertResponse>(incidents.Insert(request.insert, user)));
        }

        public Incident.updateResponse1 update(Incident.updateRequest request)
        {
            string user = Caller.Authenticate(users);
            if (user == null)
            {
                return new Incident.updateResponse1();
            }
            var record = incidents.Update(request.update, user);
            if (record == null)
            {
                throw new FaultException("No incident with sys_id '" + request.update.sys_id + "'");
            }
            return new Incident.updateResponse1(Table.To<Incident.updateResponse>(record));
        }

        public Incident.getRecordsResponse getRecords(Incident.getRecordsRequest request)
        {
            if (Caller.Authenticate(users) == null)
            {
                return new Incident.getRecordsResponse();
            }
            return new Incident.getRecordsResponse(incidents.Find<Incident.getRecordsResponseGetRecordsResult>(request.getRecords));
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class UserTable : IUserTable
    {
        public UserTable(Table users)
        {
            Users = users;
        }

        public Table Users { get; private set; }

        public SysUser.insertResponse1 insert(SysUser.insertRequest request)
        {
            string user = Caller.Authenticate(Users);
            if (user == null)
            {
                return new SysUser.insertResponse1();
            }
            return new SysUser.insertResponse1(Table.To<SysUser.insertResponse>(Users.Insert(request.insert, user)));
        }

        public SysUser.getRecordsResponse getRecords(SysUser.getRecordsRequest request)
        {
            if (Caller.Authenticate(Users) == null)
            {
                return new SysUser.getRecordsResponse();
            }
            return new SysUser.getRecordsResponse(Users.Find<SysUser.getRecordsResponseGetRecordsResult>(request.getRecords));
        }
    }
}
