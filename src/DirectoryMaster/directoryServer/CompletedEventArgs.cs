/*
 * The delegates and event arguments of Service's asynchronous calls: each Completed event hands
 * on the call's Result and its out parameters, which throw the call's error when it failed.
 */
using System;
using System.ComponentModel;

namespace DirectoryMaster.directoryServer
{
    public class CompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        protected object result(int index)
        {
            RaiseExceptionIfNecessary();
            return results[index];
        }

        public T Result { get { return (T)result(0); } }
    }

    /// <summary>
    /// For the calls whose second result is the out parameter errorMsg.
    /// </summary>
    public class ErrorMsgCompletedEventArgs<T> : CompletedEventArgs<T>
    {
        internal ErrorMsgCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }

        public string errorMsg { get { return (string)result(1); } }
    }

    public class getVersionCompletedEventArgs : CompletedEventArgs<string>
    {
        internal getVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }

        public bool mustUpdate { get { return (bool)result(1); } }
    }
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);

    public delegate void registerCompletedEventHandler(object sender, registerCompletedEventArgs e);
    public class registerCompletedEventArgs : ErrorMsgCompletedEventArgs<Member>
    {
        internal registerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void loginCompletedEventHandler(object sender, loginCompletedEventArgs e);
    public class loginCompletedEventArgs : ErrorMsgCompletedEventArgs<Member>
    {
        internal loginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void retrievePasswordCompletedEventHandler(object sender, retrievePasswordCompletedEventArgs e);
    public class retrievePasswordCompletedEventArgs : ErrorMsgCompletedEventArgs<bool>
    {
        internal retrievePasswordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void getDirectories2CompletedEventHandler(object sender, getDirectories2CompletedEventArgs e);
    public class getDirectories2CompletedEventArgs : ErrorMsgCompletedEventArgs<DirectoryInfo2[]>
    {
        internal getDirectories2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void getDirectoriesCompletedEventHandler(object sender, getDirectoriesCompletedEventArgs e);
    public class getDirectoriesCompletedEventArgs : ErrorMsgCompletedEventArgs<object[]>
    {
        internal getDirectoriesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void testCategoryCompletedEventHandler(object sender, testCategoryCompletedEventArgs e);
    public class testCategoryCompletedEventArgs : CompletedEventArgs<Category>
    {
        internal testCategoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void testDirectoryInfoCompletedEventHandler(object sender, testDirectoryInfoCompletedEventArgs e);
    public class testDirectoryInfoCompletedEventArgs : CompletedEventArgs<DirectoryInfo>
    {
        internal testDirectoryInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void testSubmitURLCompletedEventHandler(object sender, testSubmitURLCompletedEventArgs e);
    public class testSubmitURLCompletedEventArgs : CompletedEventArgs<SubmitURL>
    {
        internal testSubmitURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void getCategoriesCompletedEventHandler(object sender, getCategoriesCompletedEventArgs e);
    public class getCategoriesCompletedEventArgs : ErrorMsgCompletedEventArgs<object[]>
    {
        internal getCategoriesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void addCategoryCompletedEventHandler(object sender, addCategoryCompletedEventArgs e);
    public class addCategoryCompletedEventArgs : ErrorMsgCompletedEventArgs<object[]>
    {
        internal addCategoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void addDirectoryCompletedEventHandler(object sender, addDirectoryCompletedEventArgs e);
    public class addDirectoryCompletedEventArgs : ErrorMsgCompletedEventArgs<bool>
    {
        internal addDirectoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void addDirectory2CompletedEventHandler(object sender, addDirectory2CompletedEventArgs e);
    public class addDirectory2CompletedEventArgs : ErrorMsgCompletedEventArgs<bool>
    {
        internal addDirectory2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void markDirectoryBadCompletedEventHandler(object sender, markDirectoryBadCompletedEventArgs e);
    public class markDirectoryBadCompletedEventArgs : CompletedEventArgs<string>
    {
        internal markDirectoryBadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void getSubmitLinkTextCompletedEventHandler(object sender, getSubmitLinkTextCompletedEventArgs e);
    public class getSubmitLinkTextCompletedEventArgs : ErrorMsgCompletedEventArgs<string[]>
    {
        internal getSubmitLinkTextCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void getFormFieldsCompletedEventHandler(object sender, getFormFieldsCompletedEventArgs e);
    public class getFormFieldsCompletedEventArgs : ErrorMsgCompletedEventArgs<FormField[]>
    {
        internal getFormFieldsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void updateDirectoryCompletedEventHandler(object sender, updateDirectoryCompletedEventArgs e);
    public class updateDirectoryCompletedEventArgs : ErrorMsgCompletedEventArgs<bool>
    {
        internal updateDirectoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void updateRankingsCompletedEventHandler(object sender, updateRankingsCompletedEventArgs e);
    public class updateRankingsCompletedEventArgs : CompletedEventArgs<string[]>
    {
        internal updateRankingsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void getMessagesCompletedEventHandler(object sender, getMessagesCompletedEventArgs e);
    public class getMessagesCompletedEventArgs : CompletedEventArgs<userMessage[]>
    {
        internal getMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public delegate void getSubmitDoneCompletedEventHandler(object sender, getSubmitDoneCompletedEventArgs e);
    public class getSubmitDoneCompletedEventArgs : ErrorMsgCompletedEventArgs<string[]>
    {
        internal getSubmitDoneCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }
}
