/*
 * Carries an error code as a string under the key error_code, underscore included.
 */
namespace teltero.Models
{
    //创建错误对象
    public class ResponseError
    {
        private string Error_code;
        public string error_code
        {
            get { return this.Error_code; }
            set { this.Error_code = value; }
        }
    }
}
