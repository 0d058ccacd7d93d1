/* What only the server side shows: the transaction context left in the session by the insert,
   and a parent's componentprocess acting on the component of its prefix. */
using Xunit;

namespace Tests
{
   public class ComponentTests
   {
      [Fact]
      public void InsertLeavesTheTransactionContextInTheSession( )
      {
         string[] answer = InProcess.Host.Request("911,12", "_EventName", "E'DOINSERT'.");
         Assert.Equal("302", answer[0]);
         string trn = answer[1];
         Assert.Contains("<CallerObject>SobreEEFacturaElectronicaManualWC</CallerObject>", trn);
         Assert.Contains("<CallerURL>/sobreeefacturaelectronicamanualwc.aspx?911,12</CallerURL>", trn);
         Assert.Contains("<TransactionName>FECab</TransactionName>", trn);
         Assert.Contains("<AttributeName>EmpresaId</AttributeName><AttributeValue>911</AttributeValue>", trn);
         Assert.Contains("<AttributeName>SobreEEId</AttributeName><AttributeValue>12</AttributeValue>", trn);
      }

      [Fact]
      public void ComponentProcessActsOnTheComponentOfItsPrefix( )
      {
         Assert.Equal("fecab.aspx?INS,912,0,", InProcess.Host.ComponentProcess("W0002E'DOINSERT'.", "E'DOINSERT'."));
         Assert.Equal("", InProcess.Host.ComponentProcess("W0003E'DOINSERT'.", "E'DOINSERT'."));
      }
   }
}
