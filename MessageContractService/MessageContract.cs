/*
 * Defines a WCF student-lookup service whose single operation exchanges custom SOAP messages
 * instead of plain parameters. A client sends a StudentRequest that carries a key in the SOAP
 * header and a student name in the body. StudentService reads only the name and builds a
 * StudentResponse, whose name, department and year travel as separate body elements under a
 * StudentResponse wrapper.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace MessageContractService
{
    /// <summary>
    /// Serialized through the data contract serializer; only the three properties marked DataMember
    /// go on the wire.
    /// </summary>
    [DataContract]
    public class Student
    {
        private string name;
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string department;
        [DataMember]
        public string Department
        {
            get { return department; }
            set { department = value; }
        }

        private int year;
        [DataMember]
        public int Year
        {
            get { return year; }
            set { year = value; }
        }
    }

    [ServiceContract]
    public interface IStudentService
    {
        [OperationContract]
        StudentResponse GetStudent(StudentRequest request);
    }

    /// <summary>
    /// With IsWrapped true, the body members are wrapped in one element named StudentRequest in the
    /// stated namespace.
    /// </summary>
    [MessageContract(IsWrapped=true, WrapperName="StudentRequest", WrapperNamespace="http://localhost/schema")]
    public class StudentRequest
    {
        private string key;
        /// <summary>
        /// MessageHeader places this value in the SOAP header instead of the body.
        /// </summary>
        [MessageHeader(Namespace="http://localhost/schema")]
        public string SecurityKey
        {
            get { return key; }
            set { key = value; }
        }
        private string name;
        [MessageBodyMember(Namespace="http://localhost/schema")]
        public string StudentName
        {
            get { return name; }
            set { name = value;}
        }
    }

    /// <summary>
    /// Wrapped like the request, so the reply body holds one StudentResponse element containing all
    /// three members.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "StudentResponse", WrapperNamespace = "http://localhost/schema")]
    public class StudentResponse
    {
        private string name;
        [MessageBodyMember(Namespace="http://localhost/schema")]
        public string StudentName
        {
            get { return name; }
            set { name = value; }
        }
        private string department;
        [MessageBodyMember(Namespace = "http://localhost/schema")]
        public string Department
        {
            get { return department; }
            set { department = value; }
        }
        private int year;
        [MessageBodyMember(Namespace = "http://localhost/schema")]
        public int Year
        {
            get { return year; }
            set { year = value; }
        }

    }

    public class StudentService : IStudentService
    {
        /// <summary>
        /// Only StudentName decides the reply, and every branch sets Year to 3.
        /// </summary>
        public StudentResponse GetStudent(StudentRequest request)
        {
            // The string match is exact and case-sensitive, so a differently cased name, or null,
            // falls through to default.
            switch (request.StudentName)
            {
                case "hartley": 
                    {
                        StudentResponse response = new StudentResponse();
                        response.StudentName = "hartley";
                        response.Department = "MCA";
                        response.Year = 3;
                        return response; 
                    }
                case "morrow":
                    {
                        StudentResponse response = new StudentResponse();
                        response.StudentName = "morrow";
                        response.Department = "BCA";
                        response.Year = 3;
                        return response;
                    }
                // Echoes back whatever name was sent, null included, paired with a fixed
                // department.
                default:
                    {
                        StudentResponse response = new StudentResponse();
                        response.StudentName = request.StudentName;
                        response.Department = "BE";
                        response.Year = 3;
                        return response;
                    }
            }
        }
    }
}
