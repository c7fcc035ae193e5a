/*
 * Data holders for a named function call with one untyped parameter, and for its outcome: success
 * flag, result and error text.
 */
using System;

namespace ZalvaVik.Models.POS
{
    internal class JsFunctionRequest
    {
        public string FunctionName { get; set; }
        public object FunctionParameter { get; set; }
    }

    public class JsFunctionResponse
    {
        public bool IsSuccessful { get; set; }
        public Object Result { get; set; }
        public string ErrorMessage { get; set; }
    }
}
