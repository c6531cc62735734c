using System;
using Client.ServiceRef;

namespace Client
{
    class Program
    {
        static void Main(string[] args)
        {
            IStudentService proxy = new StudentServiceClient();

            StudentRequest request = new StudentRequest();
            request.StudentName = "jdoe";
            request.SecurityKey = "YOUR_SECURITY_KEY";

            StudentResponse reponse = proxy.GetStudent(request);


            Console.WriteLine("Name : " + reponse.StudentName);
            Console.WriteLine("Department : " + reponse.Department);
            Console.WriteLine("Year : " + reponse.Year);
            Console.ReadKey();
        }
    }
}
