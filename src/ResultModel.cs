/*
 * Reports an operation's outcome as a success flag, a message and a list of errors.
 */
using System.Collections.Generic;

namespace LiteBlog.Models
{
    public class ResultModel
    {
        public bool Result { get; set; }
        public string Message { get; set; }
        public List<string> Errors { get; set; }

        public ResultModel() { }
        /// <summary>
        /// The copy shares the source's Errors list rather than duplicating it.
        /// </summary>
        public ResultModel(ResultModel resultModel)
        {
            Result = resultModel.Result;
            Message = resultModel.Message;
            Errors = resultModel.Errors;
        }
    }
}
