using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DirectoryMaster.directoryServer {
    /// <summary>
    /// SOAP client for the directory server web service.
    /// </summary>
    [XmlInclude(typeof(object[]))]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ServiceSoap", Namespace = ServiceNamespace)]
    public class Service : SoapHttpClientProtocol {
        private const string ServiceNamespace = "http://DirectoryServer/directoryServer/";

        private SendOrPostCallback getVersionOperationCompleted;
        private SendOrPostCallback registerOperationCompleted;
        private SendOrPostCallback loginOperationCompleted;
        private SendOrPostCallback retrievePasswordOperationCompleted;
        private SendOrPostCallback getDirectories2OperationCompleted;
        private SendOrPostCallback getDirectoriesOperationCompleted;
        private SendOrPostCallback testCategoryOperationCompleted;
        private SendOrPostCallback testDirectoryInfoOperationCompleted;
        private SendOrPostCallback testSubmitURLOperationCompleted;
        private SendOrPostCallback getCategoriesOperationCompleted;
        private SendOrPostCallback addCategoryOperationCompleted;
        private SendOrPostCallback addDirectoryOperationCompleted;
        private SendOrPostCallback addDirectory2OperationCompleted;
        private SendOrPostCallback markDirectoryBadOperationCompleted;
        private SendOrPostCallback getSubmitLinkTextOperationCompleted;
        private SendOrPostCallback getFormFieldsOperationCompleted;
        private SendOrPostCallback updateDirectoryOperationCompleted;
        private SendOrPostCallback updateRankingsOperationCompleted;
        private SendOrPostCallback getMessagesOperationCompleted;
        private SendOrPostCallback getSubmitDoneOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public Service() {
            this.Url = global::DirectoryMaster.Properties.Settings.Default.DirectoryMaster_directoryServer_Service;
            if (this.IsLocalFileSystemWebService(this.Url)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            } else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (this.IsLocalFileSystemWebService(base.Url) && !this.useDefaultCredentialsSetExplicitly && !this.IsLocalFileSystemWebService(value)) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event getVersionCompletedEventHandler getVersionCompleted;
        public event registerCompletedEventHandler registerCompleted;
        public event loginCompletedEventHandler loginCompleted;
        public event retrievePasswordCompletedEventHandler retrievePasswordCompleted;
        public event getDirectories2CompletedEventHandler getDirectories2Completed;
        public event getDirectoriesCompletedEventHandler getDirectoriesCompleted;
        public event testCategoryCompletedEventHandler testCategoryCompleted;
        public event testDirectoryInfoCompletedEventHandler testDirectoryInfoCompleted;
        public event testSubmitURLCompletedEventHandler testSubmitURLCompleted;
        public event getCategoriesCompletedEventHandler getCategoriesCompleted;
        public event addCategoryCompletedEventHandler addCategoryCompleted;
        public event addDirectoryCompletedEventHandler addDirectoryCompleted;
        public event addDirectory2CompletedEventHandler addDirectory2Completed;
        public event markDirectoryBadCompletedEventHandler markDirectoryBadCompleted;
        public event getSubmitLinkTextCompletedEventHandler getSubmitLinkTextCompleted;
        public event getFormFieldsCompletedEventHandler getFormFieldsCompleted;
        public event updateDirectoryCompletedEventHandler updateDirectoryCompleted;
        public event updateRankingsCompletedEventHandler updateRankingsCompleted;
        public event getMessagesCompletedEventHandler getMessagesCompleted;
        public event getSubmitDoneCompletedEventHandler getSubmitDoneCompleted;

        [SoapDocumentMethod(ServiceNamespace + "getVersion", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string getVersion(out bool mustUpdate) {
            object[] results = this.Invoke("getVersion", new object[0]);
            mustUpdate = (bool)results[1];
            return (string)results[0];
        }

        public void getVersionAsync() {
            this.getVersionAsync(null);
        }

        public void getVersionAsync(object userState) {
            if (this.getVersionOperationCompleted == null) {
                this.getVersionOperationCompleted = new SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }

        private void OngetVersionOperationCompleted(object arg) {
            if (this.getVersionCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "register", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Member register(string name, string password, string login, string email, out string errorMsg) {
            object[] results = this.Invoke("register", new object[] { name, password, login, email });
            errorMsg = (string)results[1];
            return (Member)results[0];
        }

        public void registerAsync(string name, string password, string login, string email) {
            this.registerAsync(name, password, login, email, null);
        }

        public void registerAsync(string name, string password, string login, string email, object userState) {
            if (this.registerOperationCompleted == null) {
                this.registerOperationCompleted = new SendOrPostCallback(this.OnregisterOperationCompleted);
            }
            this.InvokeAsync("register", new object[] { name, password, login, email }, this.registerOperationCompleted, userState);
        }

        private void OnregisterOperationCompleted(object arg) {
            if (this.registerCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.registerCompleted(this, new registerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "login", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Member login([XmlElement("login")] string login1, string password, out string errorMsg) {
            object[] results = this.Invoke("login", new object[] { login1, password });
            errorMsg = (string)results[1];
            return (Member)results[0];
        }

        public void loginAsync(string login1, string password) {
            this.loginAsync(login1, password, null);
        }

        public void loginAsync(string login1, string password, object userState) {
            if (this.loginOperationCompleted == null) {
                this.loginOperationCompleted = new SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] { login1, password }, this.loginOperationCompleted, userState);
        }

        private void OnloginOperationCompleted(object arg) {
            if (this.loginCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "retrievePassword", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool retrievePassword([XmlElement("login")] string login1, string email, out string errorMsg) {
            object[] results = this.Invoke("retrievePassword", new object[] { login1, email });
            errorMsg = (string)results[1];
            return (bool)results[0];
        }

        public void retrievePasswordAsync(string login1, string email) {
            this.retrievePasswordAsync(login1, email, null);
        }

        public void retrievePasswordAsync(string login1, string email, object userState) {
            if (this.retrievePasswordOperationCompleted == null) {
                this.retrievePasswordOperationCompleted = new SendOrPostCallback(this.OnretrievePasswordOperationCompleted);
            }
            this.InvokeAsync("retrievePassword", new object[] { login1, email }, this.retrievePasswordOperationCompleted, userState);
        }

        private void OnretrievePasswordOperationCompleted(object arg) {
            if (this.retrievePasswordCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.retrievePasswordCompleted(this, new retrievePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "getDirectories2", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DirectoryInfo2[] getDirectories2([XmlElement("login")] string login1, int ticket, int start, int count, out string errorMsg) {
            object[] results = this.Invoke("getDirectories2", new object[] { login1, ticket, start, count });
            errorMsg = (string)results[1];
            return (DirectoryInfo2[])results[0];
        }

        public void getDirectories2Async(string login1, int ticket, int start, int count) {
            this.getDirectories2Async(login1, ticket, start, count, null);
        }

        public void getDirectories2Async(string login1, int ticket, int start, int count, object userState) {
            if (this.getDirectories2OperationCompleted == null) {
                this.getDirectories2OperationCompleted = new SendOrPostCallback(this.OngetDirectories2OperationCompleted);
            }
            this.InvokeAsync("getDirectories2", new object[] { login1, ticket, start, count }, this.getDirectories2OperationCompleted, userState);
        }

        private void OngetDirectories2OperationCompleted(object arg) {
            if (this.getDirectories2Completed != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.getDirectories2Completed(this, new getDirectories2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "getDirectories", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] getDirectories([XmlElement("login")] string login1, int ticket, int start, int count, out string errorMsg) {
            object[] results = this.Invoke("getDirectories", new object[] { login1, ticket, start, count });
            errorMsg = (string)results[1];
            return (object[])results[0];
        }

        public void getDirectoriesAsync(string login1, int ticket, int start, int count) {
            this.getDirectoriesAsync(login1, ticket, start, count, null);
        }

        public void getDirectoriesAsync(string login1, int ticket, int start, int count, object userState) {
            if (this.getDirectoriesOperationCompleted == null) {
                this.getDirectoriesOperationCompleted = new SendOrPostCallback(this.OngetDirectoriesOperationCompleted);
            }
            this.InvokeAsync("getDirectories", new object[] { login1, ticket, start, count }, this.getDirectoriesOperationCompleted, userState);
        }

        private void OngetDirectoriesOperationCompleted(object arg) {
            if (this.getDirectoriesCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.getDirectoriesCompleted(this, new getDirectoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "testCategory", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Category testCategory() {
            object[] results = this.Invoke("testCategory", new object[0]);
            return (Category)results[0];
        }

        public void testCategoryAsync() {
            this.testCategoryAsync(null);
        }

        public void testCategoryAsync(object userState) {
            if (this.testCategoryOperationCompleted == null) {
                this.testCategoryOperationCompleted = new SendOrPostCallback(this.OntestCategoryOperationCompleted);
            }
            this.InvokeAsync("testCategory", new object[0], this.testCategoryOperationCompleted, userState);
        }

        private void OntestCategoryOperationCompleted(object arg) {
            if (this.testCategoryCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.testCategoryCompleted(this, new testCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "testDirectoryInfo", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DirectoryInfo testDirectoryInfo() {
            object[] results = this.Invoke("testDirectoryInfo", new object[0]);
            return (DirectoryInfo)results[0];
        }

        public void testDirectoryInfoAsync() {
            this.testDirectoryInfoAsync(null);
        }

        public void testDirectoryInfoAsync(object userState) {
            if (this.testDirectoryInfoOperationCompleted == null) {
                this.testDirectoryInfoOperationCompleted = new SendOrPostCallback(this.OntestDirectoryInfoOperationCompleted);
            }
            this.InvokeAsync("testDirectoryInfo", new object[0], this.testDirectoryInfoOperationCompleted, userState);
        }

        private void OntestDirectoryInfoOperationCompleted(object arg) {
            if (this.testDirectoryInfoCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.testDirectoryInfoCompleted(this, new testDirectoryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "testSubmitURL", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public SubmitURL testSubmitURL() {
            object[] results = this.Invoke("testSubmitURL", new object[0]);
            return (SubmitURL)results[0];
        }

        public void testSubmitURLAsync() {
            this.testSubmitURLAsync(null);
        }

        public void testSubmitURLAsync(object userState) {
            if (this.testSubmitURLOperationCompleted == null) {
                this.testSubmitURLOperationCompleted = new SendOrPostCallback(this.OntestSubmitURLOperationCompleted);
            }
            this.InvokeAsync("testSubmitURL", new object[0], this.testSubmitURLOperationCompleted, userState);
        }

        private void OntestSubmitURLOperationCompleted(object arg) {
            if (this.testSubmitURLCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.testSubmitURLCompleted(this, new testSubmitURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "getCategories", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] getCategories([XmlElement("login")] string login1, int ticket, out string errorMsg) {
            object[] results = this.Invoke("getCategories", new object[] { login1, ticket });
            errorMsg = (string)results[1];
            return (object[])results[0];
        }

        public void getCategoriesAsync(string login1, int ticket) {
            this.getCategoriesAsync(login1, ticket, null);
        }

        public void getCategoriesAsync(string login1, int ticket, object userState) {
            if (this.getCategoriesOperationCompleted == null) {
                this.getCategoriesOperationCompleted = new SendOrPostCallback(this.OngetCategoriesOperationCompleted);
            }
            this.InvokeAsync("getCategories", new object[] { login1, ticket }, this.getCategoriesOperationCompleted, userState);
        }

        private void OngetCategoriesOperationCompleted(object arg) {
            if (this.getCategoriesCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.getCategoriesCompleted(this, new getCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "addCategory", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] addCategory([XmlElement("login")] string login1, int ticket, int memberID, string category, out string errorMsg) {
            object[] results = this.Invoke("addCategory", new object[] { login1, ticket, memberID, category });
            errorMsg = (string)results[1];
            return (object[])results[0];
        }

        public void addCategoryAsync(string login1, int ticket, int memberID, string category) {
            this.addCategoryAsync(login1, ticket, memberID, category, null);
        }

        public void addCategoryAsync(string login1, int ticket, int memberID, string category, object userState) {
            if (this.addCategoryOperationCompleted == null) {
                this.addCategoryOperationCompleted = new SendOrPostCallback(this.OnaddCategoryOperationCompleted);
            }
            this.InvokeAsync("addCategory", new object[] { login1, ticket, memberID, category }, this.addCategoryOperationCompleted, userState);
        }

        private void OnaddCategoryOperationCompleted(object arg) {
            if (this.addCategoryCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.addCategoryCompleted(this, new addCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "addDirectory", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool addDirectory([XmlElement("login")] string login1, int ticket, string url, int category, int memberID, out string errorMsg) {
            object[] results = this.Invoke("addDirectory", new object[] { login1, ticket, url, category, memberID });
            errorMsg = (string)results[1];
            return (bool)results[0];
        }

        public void addDirectoryAsync(string login1, int ticket, string url, int category, int memberID) {
            this.addDirectoryAsync(login1, ticket, url, category, memberID, null);
        }

        public void addDirectoryAsync(string login1, int ticket, string url, int category, int memberID, object userState) {
            if (this.addDirectoryOperationCompleted == null) {
                this.addDirectoryOperationCompleted = new SendOrPostCallback(this.OnaddDirectoryOperationCompleted);
            }
            this.InvokeAsync("addDirectory", new object[] { login1, ticket, url, category, memberID }, this.addDirectoryOperationCompleted, userState);
        }

        private void OnaddDirectoryOperationCompleted(object arg) {
            if (this.addDirectoryCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.addDirectoryCompleted(this, new addDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "addDirectory2", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool addDirectory2([XmlElement("login")] string login1, int ticket, string url, int category, int memberID, int type, out string errorMsg) {
            object[] results = this.Invoke("addDirectory2", new object[] { login1, ticket, url, category, memberID, type });
            errorMsg = (string)results[1];
            return (bool)results[0];
        }

        public void addDirectory2Async(string login1, int ticket, string url, int category, int memberID, int type) {
            this.addDirectory2Async(login1, ticket, url, category, memberID, type, null);
        }

        public void addDirectory2Async(string login1, int ticket, string url, int category, int memberID, int type, object userState) {
            if (this.addDirectory2OperationCompleted == null) {
                this.addDirectory2OperationCompleted = new SendOrPostCallback(this.OnaddDirectory2OperationCompleted);
            }
            this.InvokeAsync("addDirectory2", new object[] { login1, ticket, url, category, memberID, type }, this.addDirectory2OperationCompleted, userState);
        }

        private void OnaddDirectory2OperationCompleted(object arg) {
            if (this.addDirectory2Completed != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.addDirectory2Completed(this, new addDirectory2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "markDirectoryBad", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("errorMsg")]
        public string markDirectoryBad(int directoryId) {
            object[] results = this.Invoke("markDirectoryBad", new object[] { directoryId });
            return (string)results[0];
        }

        public void markDirectoryBadAsync(int directoryId) {
            this.markDirectoryBadAsync(directoryId, null);
        }

        public void markDirectoryBadAsync(int directoryId, object userState) {
            if (this.markDirectoryBadOperationCompleted == null) {
                this.markDirectoryBadOperationCompleted = new SendOrPostCallback(this.OnmarkDirectoryBadOperationCompleted);
            }
            this.InvokeAsync("markDirectoryBad", new object[] { directoryId }, this.markDirectoryBadOperationCompleted, userState);
        }

        private void OnmarkDirectoryBadOperationCompleted(object arg) {
            if (this.markDirectoryBadCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.markDirectoryBadCompleted(this, new markDirectoryBadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "getSubmitLinkText", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] getSubmitLinkText(out string errorMsg) {
            object[] results = this.Invoke("getSubmitLinkText", new object[0]);
            errorMsg = (string)results[1];
            return (string[])results[0];
        }

        public void getSubmitLinkTextAsync() {
            this.getSubmitLinkTextAsync(null);
        }

        public void getSubmitLinkTextAsync(object userState) {
            if (this.getSubmitLinkTextOperationCompleted == null) {
                this.getSubmitLinkTextOperationCompleted = new SendOrPostCallback(this.OngetSubmitLinkTextOperationCompleted);
            }
            this.InvokeAsync("getSubmitLinkText", new object[0], this.getSubmitLinkTextOperationCompleted, userState);
        }

        private void OngetSubmitLinkTextOperationCompleted(object arg) {
            if (this.getSubmitLinkTextCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.getSubmitLinkTextCompleted(this, new getSubmitLinkTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "getFormFields", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FormField[] getFormFields(out string errorMsg) {
            object[] results = this.Invoke("getFormFields", new object[0]);
            errorMsg = (string)results[1];
            return (FormField[])results[0];
        }

        public void getFormFieldsAsync() {
            this.getFormFieldsAsync(null);
        }

        public void getFormFieldsAsync(object userState) {
            if (this.getFormFieldsOperationCompleted == null) {
                this.getFormFieldsOperationCompleted = new SendOrPostCallback(this.OngetFormFieldsOperationCompleted);
            }
            this.InvokeAsync("getFormFields", new object[0], this.getFormFieldsOperationCompleted, userState);
        }

        private void OngetFormFieldsOperationCompleted(object arg) {
            if (this.getFormFieldsCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.getFormFieldsCompleted(this, new getFormFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "updateDirectory", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool updateDirectory(string password, int directoryID, int type, int cat, out string errorMsg) {
            object[] results = this.Invoke("updateDirectory", new object[] { password, directoryID, type, cat });
            errorMsg = (string)results[1];
            return (bool)results[0];
        }

        public void updateDirectoryAsync(string password, int directoryID, int type, int cat) {
            this.updateDirectoryAsync(password, directoryID, type, cat, null);
        }

        public void updateDirectoryAsync(string password, int directoryID, int type, int cat, object userState) {
            if (this.updateDirectoryOperationCompleted == null) {
                this.updateDirectoryOperationCompleted = new SendOrPostCallback(this.OnupdateDirectoryOperationCompleted);
            }
            this.InvokeAsync("updateDirectory", new object[] { password, directoryID, type, cat }, this.updateDirectoryOperationCompleted, userState);
        }

        private void OnupdateDirectoryOperationCompleted(object arg) {
            if (this.updateDirectoryCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.updateDirectoryCompleted(this, new updateDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "updateRankings", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] updateRankings(string password) {
            object[] results = this.Invoke("updateRankings", new object[] { password });
            return (string[])results[0];
        }

        public void updateRankingsAsync(string password) {
            this.updateRankingsAsync(password, null);
        }

        public void updateRankingsAsync(string password, object userState) {
            if (this.updateRankingsOperationCompleted == null) {
                this.updateRankingsOperationCompleted = new SendOrPostCallback(this.OnupdateRankingsOperationCompleted);
            }
            this.InvokeAsync("updateRankings", new object[] { password }, this.updateRankingsOperationCompleted, userState);
        }

        private void OnupdateRankingsOperationCompleted(object arg) {
            if (this.updateRankingsCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.updateRankingsCompleted(this, new updateRankingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "getMessages", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public userMessage[] getMessages(DateTime startID, bool registering, bool premium) {
            object[] results = this.Invoke("getMessages", new object[] { startID, registering, premium });
            return (userMessage[])results[0];
        }

        public void getMessagesAsync(DateTime startID, bool registering, bool premium) {
            this.getMessagesAsync(startID, registering, premium, null);
        }

        public void getMessagesAsync(DateTime startID, bool registering, bool premium, object userState) {
            if (this.getMessagesOperationCompleted == null) {
                this.getMessagesOperationCompleted = new SendOrPostCallback(this.OngetMessagesOperationCompleted);
            }
            this.InvokeAsync("getMessages", new object[] { startID, registering, premium }, this.getMessagesOperationCompleted, userState);
        }

        private void OngetMessagesOperationCompleted(object arg) {
            if (this.getMessagesCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.getMessagesCompleted(this, new getMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod(ServiceNamespace + "getSubmitDone", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] getSubmitDone(out string errorMsg) {
            object[] results = this.Invoke("getSubmitDone", new object[0]);
            errorMsg = (string)results[1];
            return (string[])results[0];
        }

        public void getSubmitDoneAsync() {
            this.getSubmitDoneAsync(null);
        }

        public void getSubmitDoneAsync(object userState) {
            if (this.getSubmitDoneOperationCompleted == null) {
                this.getSubmitDoneOperationCompleted = new SendOrPostCallback(this.OngetSubmitDoneOperationCompleted);
            }
            this.InvokeAsync("getSubmitDone", new object[0], this.getSubmitDoneOperationCompleted, userState);
        }

        private void OngetSubmitDoneOperationCompleted(object arg) {
            if (this.getSubmitDoneCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.getSubmitDoneCompleted(this, new getSubmitDoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (url == null || url == string.Empty) {
                return false;
            }
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0) {
                return true;
            }
            return false;
        }
    }
}
