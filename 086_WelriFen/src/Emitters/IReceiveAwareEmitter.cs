/*
 * Lets an emitter carry the id of a received message header.
 */
using WelriFen.DataTypes;

namespace WelriFen.Emitters
{
	public interface IReceiveAwareEmitter
	{
		string ReceivedMessageHeaderId { get; set; }
	}
}
