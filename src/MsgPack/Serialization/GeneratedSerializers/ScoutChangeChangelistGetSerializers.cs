using System;
using MsgPack;
using MsgPack.Serialization;

namespace MsgPack.Serialization.GeneratedSerializers
{
   [System.Diagnostics.DebuggerNonUserCodeAttribute]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
   public class Comm_Core_Api_Scout_Change_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Scout.Change.Response.Root>
   {
      private MessagePackSerializer<string> _serializer0;
      
      private MessagePackSerializer<Comm.Core.Api.Scout.Change.Response.Main> _serializer1;
      
      private MessagePackSerializer<int> _serializer2;
      
      public Comm_Core_Api_Scout_Change_Response_RootSerializer(SerializationContext context) : 
      base(context)
      {
         PolymorphismSchema schema0 = default(PolymorphismSchema);
         schema0 = null;
         this._serializer0 = context.GetSerializer<string>(schema0);
         PolymorphismSchema schema1 = default(PolymorphismSchema);
         schema1 = null;
         this._serializer1 = context.GetSerializer<Comm.Core.Api.Scout.Change.Response.Main>(schema1);
         PolymorphismSchema schema2 = default(PolymorphismSchema);
         schema2 = null;
         this._serializer2 = context.GetSerializer<int>(schema2);
      }
      
      protected override void PackToCore(Packer packer, Comm.Core.Api.Scout.Change.Response.Root objectTree)
      {
         packer.PackMapHeader(8);
         this._serializer0.PackTo(packer, "body");
         this._serializer1.PackTo(packer, objectTree.body);
         this._serializer0.PackTo(packer, "dialog_message");
         this._serializer0.PackTo(packer, objectTree.dialog_message);
         this._serializer0.PackTo(packer, "error_message");
         this._serializer0.PackTo(packer, objectTree.error_message);
         this._serializer0.PackTo(packer, "exception_file");
         this._serializer0.PackTo(packer, objectTree.exception_file);
         this._serializer0.PackTo(packer, "exception_line");
         this._serializer2.PackTo(packer, objectTree.exception_line);
         this._serializer0.PackTo(packer, "execute_date");
         this._serializer0.PackTo(packer, objectTree.execute_date);
         this._serializer0.PackTo(packer, "reason_phrase");
         this._serializer0.PackTo(packer, objectTree.reason_phrase);
         this._serializer0.PackTo(packer, "status_code");
         this._serializer2.PackTo(packer, objectTree.status_code);
      }
      
      protected override Comm.Core.Api.Scout.Change.Response.Root UnpackFromCore(Unpacker unpacker)
      {
         Comm.Core.Api.Scout.Change.Response.Root result = default(Comm.Core.Api.Scout.Change.Response.Root);
         result = new Comm.Core.Api.Scout.Change.Response.Root();
         if (unpacker.IsArrayHeader)
         {
            int itemsCount = 0;
            int nullable0 = 0;
            nullable0 = UnpackHelpers.GetItemsCount(unpacker);
            if (itemsCount < nullable0)
            {
               Comm.Core.Api.Scout.Change.Response.Main nullable1 = default(Comm.Core.Api.Scout.Change.Response.Main);
               nullable1 = null;
               if (itemsCount < nullable0)
               {
                  if (!unpacker.Read())
                  {
                     throw SerializationExceptions.NewMissingItem(0);
                  }
                  
                  if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                  {
                     nullable1 = this._serializer1.UnpackFrom(unpacker);
                  }
                  else
                  {
                     Unpacker subtreeUnapcker = default(Unpacker);
                     subtreeUnapcker = unpacker.ReadSubtree();
                     try
                     {
                        nullable1 = this._serializer1.UnpackFrom(subtreeUnapcker);
                     }
                     finally
                     {
                        if (subtreeUnapcker != null)
                        {
                           subtreeUnapcker.Dispose();
                        }
                        
                     }
                  }
               }
               
               if (!(nullable1 == null))
               {
                  result.body = nullable1;
               }
               
            }
            
            itemsCount = itemsCount + 1;
            string nullable2 = default(string);
            nullable2 = null;
            if (itemsCount < nullable0)
            {
               nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String dialog_message");
            }
            
            if (!(nullable2 == null))
            {
               result.dialog_message = nullable2;
            }
            
            itemsCount = itemsCount + 1;
            string nullable3 = default(string);
            nullable3 = null;
            if (itemsCount < nullable0)
            {
               nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String error_message");
            }
            
            if (!(nullable3 == null))
            {
               result.error_message = nullable3;
            }
            
            itemsCount = itemsCount + 1;
            string nullable4 = default(string);
            nullable4 = null;
            if (itemsCount < nullable0)
            {
               nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String exception_file");
            }
            
            if (!(nullable4 == null))
            {
               result.exception_file = nullable4;
            }
            
            itemsCount = itemsCount + 1;
            int? result0 = default(int?);
            result0 = null;
            if (itemsCount < nullable0)
            {
               result0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "Int32 exception_line");
            }
            
            if (result0 != null)
            {
               result.exception_line = result0.Value;
            }
            
            itemsCount = itemsCount + 1;
            string nullable5 = default(string);
            nullable5 = null;
            if (itemsCount < nullable0)
            {
               nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String execute_date");
            }
            
            if (!(nullable5 == null))
            {
               result.execute_date = nullable5;
            }
            
            itemsCount = itemsCount + 1;
            string nullable6 = default(string);
            nullable6 = null;
            if (itemsCount < nullable0)
            {
               nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String reason_phrase");
            }
            
            if (!(nullable6 == null))
            {
               result.reason_phrase = nullable6;
            }
            
            itemsCount = itemsCount + 1;
            int? result1 = default(int?);
            result1 = null;
            if (itemsCount < nullable0)
            {
               result1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "Int32 status_code");
            }
            
            if (result1 != null)
            {
               result.status_code = result1.Value;
            }
            
            itemsCount = itemsCount + 1;
         }
         else
         {
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int i = 0;
            for (i = 0; (i < memberCount); i = (i + 1))
            {
               string nullable7 = default(string);
               nullable7 = null;
               string nullable8 = default(string);
               nullable8 = null;
               nullable8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "MemberName");
               if (!(nullable8 == null))
               {
                  nullable7 = nullable8;
               }
               else
               {
                  throw SerializationExceptions.NewNullIsProhibited("MemberName");
               }
               
               if ((nullable7 == "status_code"))
               {
                  int? result2 = default(int?);
                  result2 = null;
                  result2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "Int32 status_code");
                  if (result2 != null)
                  {
                     result.status_code = result2.Value;
                  }
                  
               }
               else
               {
                  if ((nullable7 == "reason_phrase"))
                  {
                     string nullable9 = default(string);
                     nullable9 = null;
                     nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String reason_phrase");
                     if (!(nullable9 == null))
                     {
                        result.reason_phrase = nullable9;
                     }
                     
                  }
                  else
                  {
                     if ((nullable7 == "execute_date"))
                     {
                        string nullable10 = default(string);
                        nullable10 = null;
                        nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String execute_date");
                        if (!(nullable10 == null))
                        {
                           result.execute_date = nullable10;
                        }
                        
                     }
                     else
                     {
                        if ((nullable7 == "exception_line"))
                        {
                           int? result3 = default(int?);
                           result3 = null;
                           result3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "Int32 exception_line");
                           if (result3 != null)
                           {
                              result.exception_line = result3.Value;
                           }
                           
                        }
                        else
                        {
                           if ((nullable7 == "exception_file"))
                           {
                              string nullable11 = default(string);
                              nullable11 = null;
                              nullable11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String exception_file");
                              if (!(nullable11 == null))
                              {
                                 result.exception_file = nullable11;
                              }
                              
                           }
                           else
                           {
                              if ((nullable7 == "error_message"))
                              {
                                 string nullable12 = default(string);
                                 nullable12 = null;
                                 nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String error_message");
                                 if (!(nullable12 == null))
                                 {
                                    result.error_message = nullable12;
                                 }
                                 
                              }
                              else
                              {
                                 if ((nullable7 == "dialog_message"))
                                 {
                                    string nullable13 = default(string);
                                    nullable13 = null;
                                    nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Change.Response.Root), "System.String dialog_message");
                                    if (!(nullable13 == null))
                                    {
                                       result.dialog_message = nullable13;
                                    }
                                    
                                 }
                                 else
                                 {
                                    if ((nullable7 == "body"))
                                    {
                                       Comm.Core.Api.Scout.Change.Response.Main nullable14 = default(Comm.Core.Api.Scout.Change.Response.Main);
                                       nullable14 = null;
                                       if (!unpacker.Read())
                                       {
                                          throw SerializationExceptions.NewMissingItem(i);
                                       }
                                       
                                       if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                                       {
                                          nullable14 = this._serializer1.UnpackFrom(unpacker);
                                       }
                                       else
                                       {
                                          Unpacker subtreeUnpacker = default(Unpacker);
                                          subtreeUnpacker = unpacker.ReadSubtree();
                                          try
                                          {
                                             nullable14 = this._serializer1.UnpackFrom(subtreeUnpacker);
                                          }
                                          finally
                                          {
                                             if (subtreeUnpacker != null)
                                             {
                                                subtreeUnpacker.Dispose();
                                             }
                                             
                                          }
                                       }
                                       
                                       if (!(nullable14 == null))
                                       {
                                          result.body = nullable14;
                                       }
                                       
                                    }
                                    else
                                    {
                                       unpacker.Skip();
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         
         return result;
      }
      
      private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
      {
         if (condition)
         {
            return whenTrue;
         }
         else
         {
            return whenFalse;
         }
      }
   }
   
   [System.Diagnostics.DebuggerNonUserCodeAttribute]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
   public class Comm_Core_Api_Scout_Changelist_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Scout.Changelist.Request.Main>
   {
      private MessagePackSerializer<string> _serializer0;
      
      private MessagePackSerializer<int> _serializer1;
      
      public Comm_Core_Api_Scout_Changelist_Request_MainSerializer(SerializationContext context) : 
      base(context)
      {
         PolymorphismSchema schema0 = default(PolymorphismSchema);
         schema0 = null;
         this._serializer0 = context.GetSerializer<string>(schema0);
         PolymorphismSchema schema1 = default(PolymorphismSchema);
         schema1 = null;
         this._serializer1 = context.GetSerializer<int>(schema1);
      }
      
      protected override void PackToCore(Packer packer, Comm.Core.Api.Scout.Changelist.Request.Main objectTree)
      {
         packer.PackMapHeader(1);
         this._serializer0.PackTo(packer, "scout_id");
         this._serializer1.PackTo(packer, objectTree.scout_id);
      }
      
      protected override Comm.Core.Api.Scout.Changelist.Request.Main UnpackFromCore(Unpacker unpacker)
      {
         Comm.Core.Api.Scout.Changelist.Request.Main result = default(Comm.Core.Api.Scout.Changelist.Request.Main);
         result = new Comm.Core.Api.Scout.Changelist.Request.Main();
         if (unpacker.IsArrayHeader)
         {
            int itemsCount = 0;
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int? result0 = default(int?);
            result0 = null;
            if (itemsCount < memberCount)
            {
               result0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Request.Main), "Int32 scout_id");
            }
            
            if (result0 != null)
            {
               result.scout_id = result0.Value;
            }
            
            itemsCount = itemsCount + 1;
         }
         else
         {
            int memberCount0 = 0;
            memberCount0 = UnpackHelpers.GetItemsCount(unpacker);
            int i = 0;
            for (i = 0; (i < memberCount0); i = (i + 1))
            {
               string nullable0 = default(string);
               nullable0 = null;
               string nullable1 = default(string);
               nullable1 = null;
               nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Request.Main), "MemberName");
               if (!(nullable1 == null))
               {
                  nullable0 = nullable1;
               }
               else
               {
                  throw SerializationExceptions.NewNullIsProhibited("MemberName");
               }
               
               if ((nullable0 == "scout_id"))
               {
                  int? result1 = default(int?);
                  result1 = null;
                  result1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Request.Main), "Int32 scout_id");
                  if (result1 != null)
                  {
                     result.scout_id = result1.Value;
                  }
                  
               }
               else
               {
                  unpacker.Skip();
               }
            }
         }
         
         return result;
      }
      
      private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
      {
         if (condition)
         {
            return whenTrue;
         }
         else
         {
            return whenFalse;
         }
      }
   }
   
   [System.Diagnostics.DebuggerNonUserCodeAttribute]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
   public class Comm_Core_Api_Scout_Changelist_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Scout.Changelist.Response.Main>
   {
      private MessagePackSerializer<string> _serializer0;
      
      private MessagePackSerializer<int[]> _serializer1;
      
      public Comm_Core_Api_Scout_Changelist_Response_MainSerializer(SerializationContext context) : 
      base(context)
      {
         PolymorphismSchema schema0 = default(PolymorphismSchema);
         schema0 = null;
         this._serializer0 = context.GetSerializer<string>(schema0);
         PolymorphismSchema schema1 = default(PolymorphismSchema);
         schema1 = null;
         this._serializer1 = context.GetSerializer<int[]>(schema1);
      }
      
      protected override void PackToCore(Packer packer, Comm.Core.Api.Scout.Changelist.Response.Main objectTree)
      {
         packer.PackMapHeader(1);
         this._serializer0.PackTo(packer, "scout_card_id_list");
         this._serializer1.PackTo(packer, objectTree.scout_card_id_list);
      }
      
      protected override Comm.Core.Api.Scout.Changelist.Response.Main UnpackFromCore(Unpacker unpacker)
      {
         Comm.Core.Api.Scout.Changelist.Response.Main result = default(Comm.Core.Api.Scout.Changelist.Response.Main);
         result = new Comm.Core.Api.Scout.Changelist.Response.Main();
         if (unpacker.IsArrayHeader)
         {
            int itemsCount = 0;
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int[] nullable0 = default(int[]);
            nullable0 = null;
            if (itemsCount < memberCount)
            {
               if (!unpacker.Read())
               {
                  throw SerializationExceptions.NewMissingItem(0);
               }
               
               if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
               {
                  nullable0 = this._serializer1.UnpackFrom(unpacker);
               }
               else
               {
                  Unpacker subtreeUnpacker = default(Unpacker);
                  subtreeUnpacker = unpacker.ReadSubtree();
                  try
                  {
                     nullable0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                  }
                  finally
                  {
                     if (subtreeUnpacker != null)
                     {
                        subtreeUnpacker.Dispose();
                     }
                     
                  }
               }
            }
            
            if (!(nullable0 == null))
            {
               result.scout_card_id_list = nullable0;
            }
            
            itemsCount = itemsCount + 1;
         }
         else
         {
            int memberCount0 = 0;
            memberCount0 = UnpackHelpers.GetItemsCount(unpacker);
            int i = 0;
            for (i = 0; (i < memberCount0); i = (i + 1))
            {
               string nullable1 = default(string);
               nullable1 = null;
               string nullable2 = default(string);
               nullable2 = null;
               nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Main), "MemberName");
               if (!(nullable2 == null))
               {
                  nullable1 = nullable2;
               }
               else
               {
                  throw SerializationExceptions.NewNullIsProhibited("MemberName");
               }
               
               if ((nullable1 == "scout_card_id_list"))
               {
                  int[] nullable3 = default(int[]);
                  nullable3 = null;
                  if (!unpacker.Read())
                  {
                     throw SerializationExceptions.NewMissingItem(i);
                  }
                  
                  if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                  {
                     nullable3 = this._serializer1.UnpackFrom(unpacker);
                  }
                  else
                  {
                     Unpacker subtreeUnpapcker = default(Unpacker);
                     subtreeUnpapcker = unpacker.ReadSubtree();
                     try
                     {
                        nullable3 = this._serializer1.UnpackFrom(subtreeUnpapcker);
                     }
                     finally
                     {
                        if (subtreeUnpapcker != null)
                        {
                           subtreeUnpapcker.Dispose();
                        }
                        
                     }
                  }
                  
                  if (!(nullable3 == null))
                  {
                     result.scout_card_id_list = nullable3;
                  }
                  
               }
               else
               {
                  unpacker.Skip();
               }
            }
         }
         
         return result;
      }
      
      private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
      {
         if (condition)
         {
            return whenTrue;
         }
         else
         {
            return whenFalse;
         }
      }
   }
   
   [System.Diagnostics.DebuggerNonUserCodeAttribute]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
   public class Comm_Core_Api_Scout_Changelist_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Scout.Changelist.Response.Root>
   {
      private MessagePackSerializer<string> _serializer0;
      
      private MessagePackSerializer<Comm.Core.Api.Scout.Changelist.Response.Main> _serializer1;
      
      private MessagePackSerializer<int> _serializer2;
      
      public Comm_Core_Api_Scout_Changelist_Response_RootSerializer(SerializationContext context) : 
      base(context)
      {
         PolymorphismSchema schema0 = default(PolymorphismSchema);
         schema0 = null;
         this._serializer0 = context.GetSerializer<string>(schema0);
         PolymorphismSchema schema1 = default(PolymorphismSchema);
         schema1 = null;
         this._serializer1 = context.GetSerializer<Comm.Core.Api.Scout.Changelist.Response.Main>(schema1);
         PolymorphismSchema schema2 = default(PolymorphismSchema);
         schema2 = null;
         this._serializer2 = context.GetSerializer<int>(schema2);
      }
      
      protected override void PackToCore(Packer packer, Comm.Core.Api.Scout.Changelist.Response.Root objectTree)
      {
         packer.PackMapHeader(8);
         this._serializer0.PackTo(packer, "body");
         this._serializer1.PackTo(packer, objectTree.body);
         this._serializer0.PackTo(packer, "dialog_message");
         this._serializer0.PackTo(packer, objectTree.dialog_message);
         this._serializer0.PackTo(packer, "error_message");
         this._serializer0.PackTo(packer, objectTree.error_message);
         this._serializer0.PackTo(packer, "exception_file");
         this._serializer0.PackTo(packer, objectTree.exception_file);
         this._serializer0.PackTo(packer, "exception_line");
         this._serializer2.PackTo(packer, objectTree.exception_line);
         this._serializer0.PackTo(packer, "execute_date");
         this._serializer0.PackTo(packer, objectTree.execute_date);
         this._serializer0.PackTo(packer, "reason_phrase");
         this._serializer0.PackTo(packer, objectTree.reason_phrase);
         this._serializer0.PackTo(packer, "status_code");
         this._serializer2.PackTo(packer, objectTree.status_code);
      }
      
      protected override Comm.Core.Api.Scout.Changelist.Response.Root UnpackFromCore(Unpacker unpacker)
      {
         Comm.Core.Api.Scout.Changelist.Response.Root result = default(Comm.Core.Api.Scout.Changelist.Response.Root);
         result = new Comm.Core.Api.Scout.Changelist.Response.Root();
         if (unpacker.IsArrayHeader)
         {
            int itemsCount = 0;
            int nullable0 = 0;
            nullable0 = UnpackHelpers.GetItemsCount(unpacker);
            if (itemsCount < nullable0)
            {
               Comm.Core.Api.Scout.Changelist.Response.Main nullable1 = default(Comm.Core.Api.Scout.Changelist.Response.Main);
               nullable1 = null;
               if (itemsCount < nullable0)
               {
                  if (!unpacker.Read())
                  {
                     throw SerializationExceptions.NewMissingItem(0);
                  }
                  
                  if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                  {
                     nullable1 = this._serializer1.UnpackFrom(unpacker);
                  }
                  else
                  {
                     Unpacker subtreeUnapcker = default(Unpacker);
                     subtreeUnapcker = unpacker.ReadSubtree();
                     try
                     {
                        nullable1 = this._serializer1.UnpackFrom(subtreeUnapcker);
                     }
                     finally
                     {
                        if (subtreeUnapcker != null)
                        {
                           subtreeUnapcker.Dispose();
                        }
                        
                     }
                  }
               }
               
               if (!(nullable1 == null))
               {
                  result.body = nullable1;
               }
               
            }
            
            itemsCount = itemsCount + 1;
            string nullable2 = default(string);
            nullable2 = null;
            if (itemsCount < nullable0)
            {
               nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String dialog_message");
            }
            
            if (!(nullable2 == null))
            {
               result.dialog_message = nullable2;
            }
            
            itemsCount = itemsCount + 1;
            string nullable3 = default(string);
            nullable3 = null;
            if (itemsCount < nullable0)
            {
               nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String error_message");
            }
            
            if (!(nullable3 == null))
            {
               result.error_message = nullable3;
            }
            
            itemsCount = itemsCount + 1;
            string nullable4 = default(string);
            nullable4 = null;
            if (itemsCount < nullable0)
            {
               nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String exception_file");
            }
            
            if (!(nullable4 == null))
            {
               result.exception_file = nullable4;
            }
            
            itemsCount = itemsCount + 1;
            int? result0 = default(int?);
            result0 = null;
            if (itemsCount < nullable0)
            {
               result0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "Int32 exception_line");
            }
            
            if (result0 != null)
            {
               result.exception_line = result0.Value;
            }
            
            itemsCount = itemsCount + 1;
            string nullable5 = default(string);
            nullable5 = null;
            if (itemsCount < nullable0)
            {
               nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String execute_date");
            }
            
            if (!(nullable5 == null))
            {
               result.execute_date = nullable5;
            }
            
            itemsCount = itemsCount + 1;
            string nullable6 = default(string);
            nullable6 = null;
            if (itemsCount < nullable0)
            {
               nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String reason_phrase");
            }
            
            if (!(nullable6 == null))
            {
               result.reason_phrase = nullable6;
            }
            
            itemsCount = itemsCount + 1;
            int? result1 = default(int?);
            result1 = null;
            if (itemsCount < nullable0)
            {
               result1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "Int32 status_code");
            }
            
            if (result1 != null)
            {
               result.status_code = result1.Value;
            }
            
            itemsCount = itemsCount + 1;
         }
         else
         {
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int i = 0;
            for (i = 0; (i < memberCount); i = (i + 1))
            {
               string nullable7 = default(string);
               nullable7 = null;
               string nullable8 = default(string);
               nullable8 = null;
               nullable8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "MemberName");
               if (!(nullable8 == null))
               {
                  nullable7 = nullable8;
               }
               else
               {
                  throw SerializationExceptions.NewNullIsProhibited("MemberName");
               }
               
               if ((nullable7 == "status_code"))
               {
                  int? result2 = default(int?);
                  result2 = null;
                  result2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "Int32 status_code");
                  if (result2 != null)
                  {
                     result.status_code = result2.Value;
                  }
                  
               }
               else
               {
                  if ((nullable7 == "reason_phrase"))
                  {
                     string nullable9 = default(string);
                     nullable9 = null;
                     nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String reason_phrase");
                     if (!(nullable9 == null))
                     {
                        result.reason_phrase = nullable9;
                     }
                     
                  }
                  else
                  {
                     if ((nullable7 == "execute_date"))
                     {
                        string nullable10 = default(string);
                        nullable10 = null;
                        nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String execute_date");
                        if (!(nullable10 == null))
                        {
                           result.execute_date = nullable10;
                        }
                        
                     }
                     else
                     {
                        if ((nullable7 == "exception_line"))
                        {
                           int? result3 = default(int?);
                           result3 = null;
                           result3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "Int32 exception_line");
                           if (result3 != null)
                           {
                              result.exception_line = result3.Value;
                           }
                           
                        }
                        else
                        {
                           if ((nullable7 == "exception_file"))
                           {
                              string nullable11 = default(string);
                              nullable11 = null;
                              nullable11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String exception_file");
                              if (!(nullable11 == null))
                              {
                                 result.exception_file = nullable11;
                              }
                              
                           }
                           else
                           {
                              if ((nullable7 == "error_message"))
                              {
                                 string nullable12 = default(string);
                                 nullable12 = null;
                                 nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String error_message");
                                 if (!(nullable12 == null))
                                 {
                                    result.error_message = nullable12;
                                 }
                                 
                              }
                              else
                              {
                                 if ((nullable7 == "dialog_message"))
                                 {
                                    string nullable13 = default(string);
                                    nullable13 = null;
                                    nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Changelist.Response.Root), "System.String dialog_message");
                                    if (!(nullable13 == null))
                                    {
                                       result.dialog_message = nullable13;
                                    }
                                    
                                 }
                                 else
                                 {
                                    if ((nullable7 == "body"))
                                    {
                                       Comm.Core.Api.Scout.Changelist.Response.Main nullable14 = default(Comm.Core.Api.Scout.Changelist.Response.Main);
                                       nullable14 = null;
                                       if (!unpacker.Read())
                                       {
                                          throw SerializationExceptions.NewMissingItem(i);
                                       }
                                       
                                       if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                                       {
                                          nullable14 = this._serializer1.UnpackFrom(unpacker);
                                       }
                                       else
                                       {
                                          Unpacker subtreeUnpacker = default(Unpacker);
                                          subtreeUnpacker = unpacker.ReadSubtree();
                                          try
                                          {
                                             nullable14 = this._serializer1.UnpackFrom(subtreeUnpacker);
                                          }
                                          finally
                                          {
                                             if (subtreeUnpacker != null)
                                             {
                                                subtreeUnpacker.Dispose();
                                             }
                                             
                                          }
                                       }
                                       
                                       if (!(nullable14 == null))
                                       {
                                          result.body = nullable14;
                                       }
                                       
                                    }
                                    else
                                    {
                                       unpacker.Skip();
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         
         return result;
      }
      
      private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
      {
         if (condition)
         {
            return whenTrue;
         }
         else
         {
            return whenFalse;
         }
      }
   }
   
   [System.Diagnostics.DebuggerNonUserCodeAttribute]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
   public class Comm_Core_Api_Scout_Get_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Scout.Get.Response.Main>
   {
      private MessagePackSerializer<string> _serializer0;
      
      private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]> _serializer1;
      
      public Comm_Core_Api_Scout_Get_Response_MainSerializer(SerializationContext context) : 
      base(context)
      {
         PolymorphismSchema schema0 = default(PolymorphismSchema);
         schema0 = null;
         this._serializer0 = context.GetSerializer<string>(schema0);
         PolymorphismSchema schema1 = default(PolymorphismSchema);
         schema1 = null;
         this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]>(schema1);
      }
      
      protected override void PackToCore(Packer packer, Comm.Core.Api.Scout.Get.Response.Main objectTree)
      {
         packer.PackMapHeader(1);
         this._serializer0.PackTo(packer, "u_scout_limited");
         this._serializer1.PackTo(packer, objectTree.u_scout_limited);
      }
      
      protected override Comm.Core.Api.Scout.Get.Response.Main UnpackFromCore(Unpacker unpacker)
      {
         Comm.Core.Api.Scout.Get.Response.Main result = default(Comm.Core.Api.Scout.Get.Response.Main);
         result = new Comm.Core.Api.Scout.Get.Response.Main();
         if (unpacker.IsArrayHeader)
         {
            int itemsCount = 0;
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]);
            nullable0 = null;
            if (itemsCount < memberCount)
            {
               if (!unpacker.Read())
               {
                  throw SerializationExceptions.NewMissingItem(0);
               }
               
               if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
               {
                  nullable0 = this._serializer1.UnpackFrom(unpacker);
               }
               else
               {
                  Unpacker subtreeUnpacker = default(Unpacker);
                  subtreeUnpacker = unpacker.ReadSubtree();
                  try
                  {
                     nullable0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                  }
                  finally
                  {
                     if (subtreeUnpacker != null)
                     {
                        subtreeUnpacker.Dispose();
                     }
                     
                  }
               }
            }
            
            if (!(nullable0 == null))
            {
               result.u_scout_limited = nullable0;
            }
            
            itemsCount = itemsCount + 1;
         }
         else
         {
            int memberCount0 = 0;
            memberCount0 = UnpackHelpers.GetItemsCount(unpacker);
            int i = 0;
            for (i = 0; (i < memberCount0); i = (i + 1))
            {
               string nullable1 = default(string);
               nullable1 = null;
               string nullable2 = default(string);
               nullable2 = null;
               nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Main), "MemberName");
               if (!(nullable2 == null))
               {
                  nullable1 = nullable2;
               }
               else
               {
                  throw SerializationExceptions.NewNullIsProhibited("MemberName");
               }
               
               if ((nullable1 == "u_scout_limited"))
               {
                  Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[] nullable3 = default(Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]);
                  nullable3 = null;
                  if (!unpacker.Read())
                  {
                     throw SerializationExceptions.NewMissingItem(i);
                  }
                  
                  if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                  {
                     nullable3 = this._serializer1.UnpackFrom(unpacker);
                  }
                  else
                  {
                     Unpacker subtreeUnpacker0 = default(Unpacker);
                     subtreeUnpacker0 = unpacker.ReadSubtree();
                     try
                     {
                        nullable3 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                     }
                     finally
                     {
                        if (subtreeUnpacker0 != null)
                        {
                           subtreeUnpacker0.Dispose();
                        }
                        
                     }
                  }
                  
                  if (!(nullable3 == null))
                  {
                     result.u_scout_limited = nullable3;
                  }
                  
               }
               else
               {
                  unpacker.Skip();
               }
            }
         }
         
         return result;
      }
      
      private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
      {
         if (condition)
         {
            return whenTrue;
         }
         else
         {
            return whenFalse;
         }
      }
   }
}
