// Namespaces that files of this assembly import and that hold no types of their own.
namespace RaldaRa.Domain { }
namespace ELRANO.Model.Operation { }
namespace ELRANO.Model.ELRANOModel.WebModel { }
