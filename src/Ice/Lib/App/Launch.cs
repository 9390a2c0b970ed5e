/*
 * Builds an ApplyRecurJrnls transaction, then hands it to the form it creates.
 */
namespace Ice.Lib.App
{

   public class Launch: Ice.Lib.Framework.EpiBaseLaunch
   {
      protected override void InitializeLaunch()
      {
            lTrans = new Erp.UI.Proc.ApplyRecurJrnls.Transaction(this);



            // Needs lTrans set above, because the form takes it cast back to its concrete
            // Transaction type.
            lForm = new Erp.UI.Proc.ApplyRecurJrnls.ApplyRecurJrnlsForm(
               (Erp.UI.Proc.ApplyRecurJrnls.Transaction)lTrans);

      }
   }
}
