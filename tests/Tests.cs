/*
 * Tests StudentService in-process and over HTTP. Some tests call GetStudent directly. Others
 * launch the service executable, wait for its listening line, then post a raw SOAP envelope or run
 * the client executable against it. Each hosted test stops the service in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Xunit;

namespace MessageContractService.Tests
{
    public class StudentServiceTests
    {
        static Process Start(string exe)
        {
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe));
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }

        static Process StartService()
        {
            Process service = Start("MessageContractService.exe");
            // Blocks until the service prints its first line, so requests are sent only after
            // host.Open has returned.
            Assert.Equal("Listening on http://localhost:8080/StudentService", service.StandardOutput.ReadLine());
            return service;
        }

        static void Stop(Process service)
        {
            // The empty line satisfies the service's Console.ReadLine, letting it close the host
            // and exit; the test fails if that takes over ten seconds.
            service.StandardInput.WriteLine();
            Assert.True(service.WaitForExit(10000));
        }

        [Theory]
        [InlineData("hartley", "MCA")]
        [InlineData("morrow", "BCA")]
        [InlineData("jdoe", "BE")]
        public void GetStudentAnswersByName(string name, string department)
        {
            StudentRequest request = new StudentRequest();
            request.StudentName = name;
            // Calls the service class directly, with no host or network; all three cases expect
            // Year 3.
            StudentResponse response = new StudentService().GetStudent(request);
            Assert.Equal(name, response.StudentName);
            Assert.Equal(department, response.Department);
            Assert.Equal(3, response.Year);
        }

        [Fact]
        public void ServiceAnswersSoapOverHttp()
        {
            Process service = StartService();
            try
            {
                WebClient web = new WebClient();
                web.Headers["Content-Type"] = "text/xml; charset=utf-8";
                // The quoted SOAPAction value selects the GetStudent operation under the default
                // tempuri.org namespace.
                web.Headers["SOAPAction"] = "\"http://tempuri.org/IStudentService/GetStudent\"";
                string reply = web.UploadString("http://localhost:8080/StudentService",
                    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                    "<StudentRequest xmlns=\"http://localhost/schema\"><StudentName>hartley</StudentName></StudentRequest>" +
                    "</s:Body></s:Envelope>");
                Assert.Contains("<StudentName>hartley</StudentName>", reply);
                Assert.Contains("<Department>MCA</Department>", reply);
                Assert.Contains("<Year>3</Year>", reply);
            }
            finally
            {
                Stop(service);
            }
        }

        [Fact]
        public void ClientPrintsTheServiceAnswer()
        {
            Process service = StartService();
            try
            {
                Process client = Start("Client.exe");
                // Supplies a character and then end of input, so any read the client makes on
                // standard input returns.
                client.StandardInput.Write("x");
                client.StandardInput.Close();
                // Carriage returns are stripped so the expected text matches either line ending
                // the client writes.
                Assert.Equal("Name : jdoe\nDepartment : BE\nYear : 3\n", client.StandardOutput.ReadToEnd().Replace("\r", ""));
                Assert.True(client.WaitForExit(10000));
            }
            finally
            {
                Stop(service);
            }
        }
    }
}
