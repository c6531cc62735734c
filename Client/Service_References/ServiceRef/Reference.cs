namespace Client.ServiceRef {
    [System.ServiceModel.MessageContractAttribute(WrapperName="StudentRequest", WrapperNamespace="http://localhost/schema", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class StudentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/schema")]
        public string SecurityKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/schema", Order=0)]
        public string StudentName;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="StudentResponse", WrapperNamespace="http://localhost/schema", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class StudentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/schema", Order=0)]
        public string Department;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/schema", Order=1)]
        public string StudentName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/schema", Order=2)]
        public int Year;
        
        public StudentResponse() {
        }
        
        public StudentResponse(string Department, string StudentName, int Year) {
            this.Department = Department;
            this.StudentName = StudentName;
            this.Year = Year;
        }
    }
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceRef.IStudentService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IStudentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStudentService/GetStudent", ReplyAction="http://tempuri.org/IStudentService/GetStudentResponse")]
        Client.ServiceRef.StudentResponse GetStudent(Client.ServiceRef.StudentRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StudentServiceClient : System.ServiceModel.ClientBase<Client.ServiceRef.IStudentService>, Client.ServiceRef.IStudentService {
        
        public Client.ServiceRef.StudentResponse GetStudent(Client.ServiceRef.StudentRequest request) {
            return base.Channel.GetStudent(request);
        }
    }
}
