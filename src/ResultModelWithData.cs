/*
 * Extends a copied result with a typed payload.
 */
namespace LiteBlog.Models
{
    public class ResultModelWithData<T> : ResultModel
    {
        public T Data { get; set; }

        public ResultModelWithData(ResultModel model,T data) : base(model)
        {
            Data = data;
        }
    }
}
