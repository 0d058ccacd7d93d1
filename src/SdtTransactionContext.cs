/*
 * The transaction context: what a transaction needs to come back to the object that called it
 * (the caller's name and URL) and the attribute values that the caller fixes for it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "TransactionContext")]
   public class SdtTransactionContext : GxUserType
   {
      public SdtTransactionContext( )
      {
      }

      public SdtTransactionContext( GxContext context )
      {
         this.context = context;
      }

      [XmlElement(ElementName = "CallerObject")]
      public string gxTpr_Callerobject { get; set; } = "";

      [XmlElement(ElementName = "CallerURL")]
      public string gxTpr_Callerurl { get; set; } = "";

      [XmlElement(ElementName = "TransactionName")]
      public string gxTpr_Transactionname { get; set; } = "";

      [XmlArray(ElementName = "Attributes")]
      [XmlArrayItem(ElementName = "TransactionContext.Attribute")]
      public GXBaseCollection<SdtTransactionContext_Attribute> gxTpr_Attributes { get; set; } = new GXBaseCollection<SdtTransactionContext_Attribute>();

   }

}
