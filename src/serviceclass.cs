using System;
using System.ServiceModel;// installation of ServiceBehavior
using System.ServiceModel.Description;//to give direction to the service that how to deploy the servicemodel
using System.Data.SqlClient;

namespace wcfservice
{
    public class serviceclass : Iservice
    {

        /// <summary>
        /// Without a transaction scope the insert below stays committed even though the method then
        /// throws.
        /// </summary>
        [OperationBehavior(TransactionScopeRequired=false)]
        public void upload()
        {
            SqlConnection con = new SqlConnection("server=.; database = Database.mdf; Integrated security = true");
            SqlCommand com = new SqlCommand("Insert into emp values ('SS')");
            com.Connection = con;
            con.Open();
            com.ExecuteNonQuery();
            con.Close();

            // The caller gets a fault although the row is already written.
            throw new Exception();
        

        }
       
    }
}
