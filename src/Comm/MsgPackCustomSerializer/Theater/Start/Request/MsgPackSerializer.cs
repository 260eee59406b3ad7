/*
 * Builds a MessagePack serializer for the theater start request Main. It registers the deck
 * serializer and the Main serializer into a fresh context on each call, and only then fetches the
 * Main serializer from that context.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
    

namespace Comm.MsgPackCustomSerializer.Theater.Start.Request
{
	public class MsgPackSerializer
	{
		public MsgPackSerializer ()
		{
		}
		
	    public static MessagePackSerializer<Comm.Core.Api.Theater.Start.Request.Main> GetSerializer()
	    {         SerializationContext context = new SerializationContext();
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UDeckTheater_UDeckTheaterObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_Theater_Start_Request_MainSerializer( context ));
		    return MessagePackSerializer.Get<Comm.Core.Api.Theater.Start.Request.Main>(context);
	    }

	}
}
