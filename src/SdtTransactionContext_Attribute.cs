/*
 * One attribute of a transaction context: the name of an attribute of the transaction and the
 * value that the caller fixes for it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtTransactionContext_Attribute : GxUserType
   {
      public SdtTransactionContext_Attribute( )
      {
      }

      public SdtTransactionContext_Attribute( GxContext context )
      {
         this.context = context;
      }

      [XmlElement(ElementName = "AttributeName")]
      public string gxTpr_Attributename { get; set; } = "";

      [XmlElement(ElementName = "AttributeValue")]
      public string gxTpr_Attributevalue { get; set; } = "";

   }

}
