namespace ELRANO.SyvilioModel
{
   /// <summary>
   /// Result of a sale call to the partner platform; see the Status codes below.
   /// </summary>
   public  class SyvilioSaleReturn
    {
       public string Message { get; set; }
       /// 
       /// 销售产品的结果
       /// 1 : 销售成功 2: 这个疑似操作了上架或者下架的功能 3: 登陆名或者登陆密码没有验证成功 4:操作的平台和自己登陆的平台不一致 10:未知的错误
       public int Status { get; set; }
    }
}
