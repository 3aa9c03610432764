/*
 * Shows one user's record and that user's project transactions in two grids when the request
 * carries a UserID. The user model is loaded first, and its UserID feeds both binds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using QuasaLia.WADAL.Users;
using QuasaLia.WAModel.Users;

public partial class AccountingApplication_ProjectAccountDetail : System.Web.UI.Page
{
    UserTransaction dalTrans = new UserTransaction();
    QuasaLia.WADAL.Users.User dalUser = new QuasaLia.WADAL.Users.User();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Grids are bound only on the first request, not on postbacks.
        if (!IsPostBack)
        {
            if (Request["UserID"] != null)
            {
                // int.Parse throws if UserID is not a whole number.
                QuasaLia.WAModel.Users.User userAccountInfo = dalUser.GetModel(int.Parse(Request["UserID"]));
                BindTransactions(userAccountInfo.UserID);
                BindUser(userAccountInfo.UserID);
            }
        }
    }

    private void BindUser(int userId)
    {
        gvUser.DataSource = dalUser.GetList("UserID=" + userId).Tables[0];
        gvUser.DataBind();
    }

    private void BindTransactions(int userId)
    {
        // Only rows with category Project are listed, sorted by category and then by type.
        gvUserTransactions.DataSource = dalTrans.GetList("TransactionCategory='Project' AND UserID=" + userId, "TransactionCategory, TransactionType").Tables[0];
        gvUserTransactions.DataBind();
    }
}
