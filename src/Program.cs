using System;
using System.ServiceModel;// installation of ServiceBehavior
using System.ServiceModel.Description;//to give direction to the service that how to deploy the servicemodel
using System.Data.SqlClient;


namespace wcfservice
{
    class Program
    {
        static void Main(string[] args)
        {
            using(ServiceHost host=new ServiceHost(typeof(serviceclass)))
            {

                    host.Open();
                Console.WriteLine("Service Started...");
                Console.WriteLine("Press enter to stop the service.");
                // Blocks here so the host keeps serving; pressing Enter leaves the using block,
                // which closes the host.
                Console.ReadLine();






            }

        }
    }

    [ServiceContract]
    public interface Iservice
    {
        /// <summary>
        /// Only members marked OperationContract are exposed by the service.
        /// </summary>
        [OperationContract]
        void upload();
    }




}
