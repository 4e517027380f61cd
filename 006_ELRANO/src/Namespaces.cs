// Namespaces that files of this assembly import and that hold no types of their own.
namespace EC.SDK.Trading { }
namespace ELRANO.Model.Enum { }
