/*
 * Holds one product's detail snapshot and fills it from a SqlDataReader row by column position.
 * Four FillWith methods each read a different column layout. All four share columns 0 to 10 (ID,
 * width, weight, thickness, theme, style, ring size, material, length, description and certificate
 * number) and differ from column 11 on. FillGoods then copies the snapshot onto an ELRANOGoods, so
 * the usual order is a FillWith call followed by FillGoods.
 */
using System.Text;
using System.Data.SqlClient;
using ELRANO.Model.ELRANOModel;

namespace ELRANO.Model.Share
{
    /// <summary>
    /// 商品详情
    /// </summary>
    public class GemProperty
    {
        /// <summary>
        /// The constructor sets nothing, so every string property starts as null and every number
        /// as 0 until a Fill method runs.
        /// </summary>
        public GemProperty()
        {
        }
        /// <summary>
        /// 完整信息json
        /// </summary>
        public string GemPropertyJson { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public string ID{get;set;}

        /// <summary>
        /// 商品描述
        /// </summary>
        public string GoodsDescription
        {
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string GoodsCertificateNumber
        {
            get;
            set;
        }
        /// <summary>
        ///金属材质
        /// </summary>
        public string GoodsMaterial
        {
            get;
            set;
        }

        /// <summary>
        /// 款式
        /// </summary>
        public string GoodsStyle
        {
            get;
            set;
        }
        /// <summary>
        /// 主题
        /// </summary>
        public string GoodsTheme
        {
            get;
            set;
        }

        /// <summary>
        /// 金色
        /// </summary>
        public string GemColor
        {
            get;
            set;
        }
        /// <summary>
        /// 总重量
        /// </summary>
        public float GoodsWeight
        {
            get;
            set;
        }
        /// <summary>
        /// 含宽
        /// </summary>
        public float GoodsWidth
        {
            get;
            set;
        }
        /// <summary>
        /// 含厚
        /// </summary>
        public float GoodsThickness
        {
            get;
            set;
        }
        /// <summary>
        ///含长
        /// </summary>
        public float GoodsLength
        {
            get;
            set;
        }
        /// <summary>
        /// 手寸
        /// </summary>
        public int GoodsRing
        {
            get;
            set;
        }
        /// <summary>
        /// 透明度
        /// </summary>
        public string GemTransparent { get; set; }
        /// <summary>
        /// 产地
        /// </summary>
        public string GemOriginalPlace
        {
            get;
            set;
        }
        /// <summary>
        /// 材料类别
        /// </summary>
        public string GemMaterialType
        {
            get;
            set;
        }
        /// <summary>
        /// 品种
        /// </summary>
        public string GemSpecies
        {
            get;
            set;
        }
        /// <summary>
        /// 切工
        /// </summary>
        public string GemCutGrade
        {
            get;
            set;
        }
        /// <summary>
        /// 净度
        /// </summary>
        public string GemNeatness
        {
            get;
            set;
        }
        /// <summary>
        /// 直径
        /// </summary>
        public float GemDiameter
        {
            get;
            set;
        }
        /// <summary>
        /// 主石重
        /// </summary>
        public float GemMainWeight
        {
            get;
            set;
        }
        /// <summary>
        /// 副石重
        /// </summary>
        public float GemMateWeight
        {
            get;
            set;
        }
        /// <summary>
        /// 金重
        /// </summary>
        public float GemGoldenWeight
        {
            get;
            set;
        }
        /// <summary>
        /// 填充值饰品数值
        /// </summary>
        /// <param name="source"></param>
        public void FillWithBY(SqlDataReader source)
        {
            // Reads by ordinal, so the query must return columns in exactly this order: 11 origin,
            // 12 material type and 13 colour, plus the shared columns 0 to 10. The reader must
            // already be on a row. SqlDataReader's typed getters do not convert, so a NULL value
            // or a column of a different SQL type throws instead of giving a default.
            GemOriginalPlace = source.GetString(11);
            GemMaterialType = source.GetString(12);
            ID = source.GetString(0);
            GoodsDescription = source.GetString(9);
            GoodsCertificateNumber = source.GetString(10);
            GoodsMaterial = source.GetString(7);
            GoodsStyle = source.GetString(5);
            GoodsTheme = source.GetString(4);
            GemColor = source.GetString(13);
            GoodsWeight = source.GetFloat(2);
            GoodsWidth = source.GetFloat(1);
            GoodsThickness = source.GetFloat(3);
            GoodsLength = source.GetFloat(8);
            // Only the fields read above change. GemSpecies, GemTransparent, GemCutGrade,
            // GemNeatness, the diameter and the three stone and gold weights keep whatever values
            // they had, and FillGoods copies them as they are.
            GoodsRing = source.GetInt32(6);

        }

        /// <summary>
        /// 填充钻戒属性
        /// </summary>
        /// <param name="source"></param>
        public void FillWithFC(SqlDataReader source)
        {
            // Uses the same shared columns as FillWithBY, but reads column 11 as transparency and
            // 12 as species. Colour stays at 13.
            GemSpecies = source.GetString(12);
            GemTransparent = source.GetString(11);
            ID = source.GetString(0);
            GoodsDescription = source.GetString(9);
            GoodsCertificateNumber = source.GetString(10);
            GoodsMaterial = source.GetString(7);
            GoodsStyle = source.GetString(5);
            GoodsTheme = source.GetString(4);
            GemColor = source.GetString(13);
            GoodsWeight = source.GetFloat(2);
            GoodsWidth = source.GetFloat(1);
            GoodsThickness = source.GetFloat(3);
            GoodsLength = source.GetFloat(8);
            GoodsRing = source.GetInt32(6);
        }
        /// <summary>
        /// 填充裸钻信息
        /// </summary>
        /// <param name="source"></param>
        public void FillWithCG(SqlDataReader source)
        {
            // This layout is wider. Columns 11 to 18 hold transparency, neatness, mate stone
            // weight, main stone weight, gold weight, diameter, cut grade and colour, so colour
            // moves from 13 to 18. Columns 13 to 16 must be of SQL type real for GetFloat.
            GemCutGrade = source.GetString(17);
            GemTransparent = source.GetString(11);
            GemNeatness = source.GetString(12);
            GemDiameter = source.GetFloat(16);
            GemMainWeight = source.GetFloat(14);
            GemMateWeight = source.GetFloat(13);
            GemGoldenWeight = source.GetFloat(15);
            ID = source.GetString(0);
            GoodsDescription = source.GetString(9);
            GoodsCertificateNumber = source.GetString(10);
            GoodsMaterial = source.GetString(7);
            GoodsStyle = source.GetString(5);
            GoodsTheme = source.GetString(4);
            GemColor = source.GetString(18);
            GoodsWeight = source.GetFloat(2);
            GoodsWidth = source.GetFloat(1);
            GoodsThickness = source.GetFloat(3);
            GoodsLength = source.GetFloat(8);
            GoodsRing = source.GetInt32(6);
        }
        public void FillWithQT(SqlDataReader source)
        {
            // Shares columns 0 to 10 and colour at 13 with FillWithBY, and column 11 is origin as
            // there. Column 12 is read as transparency instead of material type, so
            // GemMaterialType is left unchanged.
            GemOriginalPlace = source.GetString(11);
            GemTransparent = source.GetString(12);
            ID = source.GetString(0);
            GoodsDescription = source.GetString(9);
            GoodsCertificateNumber = source.GetString(10);
            GoodsMaterial = source.GetString(7);
            GoodsStyle = source.GetString(5);
            GoodsTheme = source.GetString(4);
            GemColor = source.GetString(13);
            GoodsWeight = source.GetFloat(2);
            GoodsWidth = source.GetFloat(1);
            GoodsThickness = source.GetFloat(3);
            GoodsLength = source.GetFloat(8);
            GoodsRing = source.GetInt32(6);
        }
        /// <summary>
        /// 用详情快照更新商品的信息
        /// </summary>
        /// <param name="goods"></param>
        public void FillGoods(ref ELRANOGoods goods)
        {
            // Writes every detail property except GemPropertyJson onto the target. This overwrites
            // the target's values even where the snapshot still holds null or 0 because the
            // FillWith method used did not read that field. The method sets properties but never
            // replaces the object passed by ref, and goods must not be null.
            goods.ID = ID;
            goods.GoodsDescription = GoodsDescription;
            goods.GoodsCertificateNumber = GoodsCertificateNumber;
            goods.GoodsMaterial = GoodsMaterial;
            goods.GoodsStyle = GoodsStyle;
            goods.GoodsTheme = GoodsTheme;
            goods.GemSpecies = GemSpecies;
            goods.GemTransparent = GemTransparent;
            goods.GemColor = GemColor;
            goods.GemOriginalPlace = GemOriginalPlace;
            goods.GemMaterialType = GemMaterialType;
            goods.GemCutGrade = GemCutGrade;
            goods.GoodsWeight = GoodsWeight;
            goods.GoodsWidth = GoodsWidth;
            goods.GoodsThickness = GoodsThickness;
            goods.GoodsLength = GoodsLength;
            goods.GoodsRing = GoodsRing;
            goods.GemCutGrade = GemCutGrade;
            goods.GemTransparent = GemTransparent;
            goods.GemNeatness = GemNeatness;
            goods.GemDiameter = GemDiameter;
            goods.GemMainWeight = GemMainWeight;
            goods.GemMateWeight = GemMateWeight;
            goods.GemGoldenWeight = GemGoldenWeight;
        }
    }
}
