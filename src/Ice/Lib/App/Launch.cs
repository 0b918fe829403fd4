using Ice.Lib.Framework;
using Ice.Lib.App;

namespace Ice.Lib.App
{
   /// <summary>
   /// The Launch class creates the transaction and the
   /// interface of this application.
   /// </summary>
   public class Launch : EpiBaseLaunch
   {
      /// <summary>
      /// The transaction is created before the form because the form is constructed from it.
      /// </summary>
      protected override void InitializeLaunch()
      {
         lTrans = new Erp.UI.Proc.VerifyExistingConfig.Transaction(this);
         lForm = new Erp.UI.Proc.VerifyExistingConfig.VerifyExistingConfigForm(lTrans);
      }
   }
}
