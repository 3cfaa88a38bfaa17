// Stand-in for the platform's type TorveNor.ServiceLayer.EntityNotFoundException.
using System;

namespace TorveNor.ServiceLayer
{
    public class EntityNotFoundException : Exception
    {
        public EntityNotFoundException(string message) : base(message)
        {
        }

        public string EntityTypeName { get; set; }

        public string EntityID { get; set; }
    }
}
