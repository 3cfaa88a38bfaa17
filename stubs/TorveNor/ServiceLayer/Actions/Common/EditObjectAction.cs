// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.EditObjectAction.
using System;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Lets the user edit an object of a type (Data, or what GetData gives) in a dialog (Title) and runs OnSubmit on the server with the edited object.</summary>
    public class EditObjectAction : BaseActionType
    {
        public EditObjectAction(Type objectType, string name, string description, string category, string title, object data, SetValueDelegate onSubmit)
            : base(name)
        {
            ObjectType = objectType;
            Description = description;
            Category = category;
            Title = title;
            Data = data;
            OnSubmit = onSubmit;
        }

        public EditObjectAction(Type objectType, string name, string description, string category, string title, object data, SetValueDelegate onCancel, SetValueDelegate onSubmit)
            : this(objectType, name, description, category, title, data, onSubmit)
        {
            OnCancel = onCancel;
        }

        public EditObjectAction(Type objectType, string name, string description, string title, object data, SetValueDelegate onCancel = null, SetValueDelegate onSubmit = null)
            : this(objectType, name, description, (string)null, title, data, onSubmit)
        {
            OnCancel = onCancel;
        }

        public EditObjectAction(Type objectType, string name, string description, string title, GetValueDelegate getData, SetValueDelegate onSubmit)
            : this(objectType, name, description, null, title, (object)null, onSubmit)
        {
            GetData = getData;
        }

        public Type ObjectType { get; private set; }

        public string Title { get; set; }

        public object Data { get; set; }

        public GetValueDelegate GetData { get; private set; }

        public SetValueDelegate OnSubmit { get; private set; }

        public SetValueDelegate OnCancel { get; private set; }

        public string OkActionName { get; set; }

        public string CancelActionName { get; set; }

        /// <summary>The object to edit: Data, else what GetData gives.</summary>
        public object GetObject()
        {
            return Data ?? (GetData == null ? null : GetData());
        }
    }
}
