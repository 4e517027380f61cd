// Namespaces that the files name only in `using` lines; no type of theirs is used.
namespace teltero.Api { }
namespace teltero.Api.Request { }
namespace teltero.Attributes { }
namespace teltero.BaseResponse { }
namespace teltero.Domain { }
namespace teltero.Http { }
namespace teltero.Response { }
namespace teltero.Util { }
namespace teltero.Utils { }
namespace teltero.BizRequest.CustomVenderRequest { }
namespace teltero.BizResponse.ShopResponse { }
namespace teltero.BizResponse.SuperResponse { }
namespace teltero.Models.CustomPriceModel { }
namespace teltero.Models.ShopModel { }
namespace teltero.Models.SuperModel { }
namespace teltero.Models.VenderModel { }
