/*
 * Order data sent over WCF, with Id as its only serialized member.
 */
using System.Runtime.Serialization;

namespace MockWCFServicesMoqDemo
{
    [DataContract]
    public class Order
    {
        [DataMember]
        public int Id { get; set; }
    }
}
