/*
 * Wraps any payload object as Data beside a fixed Action value of "apply".
 */
namespace UnitsApi.Models.UnitApi.Requests.HEVC
{
    public class ApplyActionRequest<T> where T : class
    {
        public string Action
        {
            get => "apply";
        }
        public T Data { get; set; }

        public ApplyActionRequest(T data)
        {
            Data = data;
        }
    }
}
