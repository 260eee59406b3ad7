/*
 * Builds a MsgPack-CLI serializer for the Sp request Main type. Each call creates a fresh
 * SerializationContext, registers only the generated Main serializer as an override, and then has
 * the library return the Main serializer from that context.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Shop.Sp.Request
{
    /// <summary>
    /// Stateless; the empty constructor does nothing, and only the static GetSerializer is used.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MsgPackSerializer()
        {

        }


        //! //------------------------------------------------//--------------------------------------------------//
        //! // Method -> Serializer
        //! //------------------------------------------------//--------------------------------------------------//
        /// <summary>
        /// Serializer - Main
        /// </summary>
        public static MessagePackSerializer<global::Comm.Core.Api.Shop.Sp.Request.Main> GetSerializer()
        {
            SerializationContext rSaveSerializationContext
                = new MsgPack.Serialization.SerializationContext();


            // Main is the only override here, so any other type that Main refers to is not served
            // by a generated serializer from this context.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Sp_Request_MainSerializer( rSaveSerializationContext ) );


            // Get finds the Main serializer registered just above and returns it, rather than
            // generating one.
            MessagePackSerializer<global::Comm.Core.Api.Shop.Sp.Request.Main> rSerializer_To_Data
                = MessagePackSerializer.Get< global::Comm.Core.Api.Shop.Sp.Request.Main >( rSaveSerializationContext );


            // No instance is cached; each call returns a serializer bound to a newly built
            // context.
            return rSerializer_To_Data;
        }
    }

}
