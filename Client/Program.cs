/*
 * Sends one student lookup through the generated service proxy and prints the returned name,
 * department and year.
 */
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
            // The key is sent as a message header, while the name goes in the body.
            request.SecurityKey = "YOUR_SECURITY_KEY";

            StudentResponse response = proxy.GetStudent(request);


            Console.WriteLine("Name : " + response.StudentName);
            Console.WriteLine("Department : " + response.Department);
            Console.WriteLine("Year : " + response.Year);
            Console.ReadKey();
        }
    }
}
