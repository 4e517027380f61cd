/*
 * Score record kinds, numbered implicitly from 赠送 = 0 upward.
 */
using System.ComponentModel.DataAnnotations;

namespace ELRANO.Model.ELRANOModel
{
    public enum enumScoreRecordType
    {
        赠送 = 0,
        添加联盟店,
        查看商品,
    }

}
