using System;

namespace Entities.Helpers
{
    /// <summary>
    /// Whit validation result, we can manage the response, when the request fail.
    /// </summary>
    public class ValidationResult
    {
        private bool _isOk = true;
        private string _messages = string.Empty;

        /// <summary>
        /// Indicate if the validation has Ok result. IF IsOk property is false, the WIthError must have a not empy messages, if it is not occur a exception.
        /// </summary>
        public bool IsOk { get { return _isOk; } }

        /// <summary>
        /// Messages of Error.
        /// </summary>
        public string Messages { get { return _messages; } }

        /// <summary>
        /// Whit this method, we can set a validation error, with a messages;
        /// </summary>
        /// <param name="messages"></param>
        public void WithErrors(string messages)
        {
            // An empty message would leave IsOk false with no text to show, so it throws instead.
            if (string.IsNullOrEmpty(messages))
            {
                throw new ArgumentNullException("messages");
            }

            // Each message is prefixed with a newline, so Messages starts with a newline once any
            // error is added; two errors give newline, first, newline, second.
            _messages += Environment.NewLine + messages;
            _isOk = false;
        }
    }
}
