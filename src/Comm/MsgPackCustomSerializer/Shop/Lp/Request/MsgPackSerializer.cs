/*
 * Builds a MsgPack-CLI serializer for the Lp request Main type. Each call creates a fresh
 * SerializationContext, registers the generated Main serializer in it as an override, and then has
 * the library return the Main serializer from that context.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Shop.Lp.Request
{
    /// <summary>
    /// Stateless; the empty constructor does nothing, and callers use the static GetSerializer.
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
        public static MessagePackSerializer<global::Comm.Core.Api.Shop.Lp.Request.Main> GetSerializer()
        {
            SerializationContext rSaveSerializationContext
                = new MsgPack.Serialization.SerializationContext();


            // Only Main is registered here, so any other type that Main refers to is not served by
            // a generated override from this context.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Lp_Request_MainSerializer( rSaveSerializationContext ) );


            // Because Main is already registered, Get returns that generated serializer instead of
            // building one.
            MessagePackSerializer<global::Comm.Core.Api.Shop.Lp.Request.Main> rSerializer_To_Data
                = MessagePackSerializer.Get< global::Comm.Core.Api.Shop.Lp.Request.Main >( rSaveSerializationContext );


            // Nothing is cached; each call produces a new context and a new serializer.
            return rSerializer_To_Data;
        }
    }

}
