using System;

namespace Zalvotia.Ics.ZalveRel.Records
{
    /// <summary>
    /// PHC管桩分布式事件回掉对象
    /// </summary>
    public class PHCPileEto
    {
        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public Guid ProjectId { get; set; }

        /// <summary>
        /// 单位工程ID
        /// </summary>
        public Guid UnitProjectId { get; set; }

        /// <summary>
        /// 分部工程ID
        /// </summary>
        public Guid PartProjectId { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 单位工程名称
        /// </summary>
        public string UnitProjectName { get; set; }

        /// <summary>
        /// 分部工程名称
        /// </summary>
        public string PartProjectName { get; set; }

        /// <summary>
        /// 生产订单Id
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 管桩编号
        /// </summary>
        public string PileCode { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string PhcType { get; set; }

        /// <summary>
        /// 桩类型 
        /// </summary>
        public string TubeType { get; set; }

        /// <summary>
        /// 桩管段长度 
        /// </summary>
        public string PipeLength { get; set; }

        /// <summary>
        /// 流水号 
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// 桩编号 
        /// </summary>
        public string PipeNumber { get; set; }

        /// <summary>
        /// 壁厚 
        /// </summary>
        public int WallThickness { get; set; }

        /// <summary>
        /// 接头形式 
        /// </summary>
        public string JoinType { get; set; }

        /// <summary>
        /// 桩径mm 
        /// </summary>
        public string Diameter { get; set; }

        /// <summary>
        /// 包装日期 
        /// </summary>
        public DateTime StitchingTime { get; set; }
        /// <summary>
        /// 包装操作员 
        /// </summary>
        public string Oper { get; set; }
        /// <summary>
        /// 出厂日期 
        /// </summary>
        public DateTime FactoryTime { get; set; }

        /// <summary>
        /// 质量检查员 
        /// </summary>
        public string Inspector { get; set; }

    }
}
