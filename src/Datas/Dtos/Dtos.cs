/*
 * Defines the plain serializable data shapes exchanged for three kinds of record: PHC steaming
 * data, PHC stretch data and PHC stretch clients. Each kind comes as a create input, an update
 * input, an output shape and a list query. The output shapes gain a Guid Id and audit fields by
 * inheriting FullAuditedEntityDto<Guid>, and the list queries gain paging and sorting by
 * inheriting PagedAndSortedResultRequestDto. The create and update inputs repeat the same fields,
 * so adding a field to a kind means changing each of its shapes that should carry it. None of
 * these classes holds logic or validation.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.ZalveRel.Datas.Dtos
{
    [Serializable]
    public class UpdatePHCSteamingDataDto
    {
        public string TubeCode { get; set; }

        public string PoolCode { get; set; }

        public string Operater { get; set; }

        /// <summary>
        /// The names are lowercase begTime and endTime here and in PHCSteamingDataDto, but BegTime
        /// and EndTime in CreatePHCSteamingDataDto, so code or settings that match property names
        /// case-sensitively see them as different names.
        /// </summary>
        public DateTime begTime { get; set; }

        public DateTime endTime { get; set; }

        public DateTime StepOneBegTime { get; set; }

        public DateTime StepOneEndTime { get; set; }

        /// <summary>
        /// Each step's duration is free text kept beside its begin and end times; nothing here
        /// derives it from them or checks that the two agree.
        /// </summary>
        public string StepOneDuration { get; set; }

        public double StepOneTemp { get; set; }

        public DateTime StepTwoBegTime { get; set; }

        public DateTime StepTwoEndTime { get; set; }

        public string StepTwoDuration { get; set; }

        /// <summary>
        /// Step two carries two extra time and temperature readings besides its begin and end,
        /// whereas steps one and three carry a single temperature each.
        /// </summary>
        public DateTime StepTwoTime1 { get; set; }

        public double StepTwoTemp1 { get; set; }

        public DateTime StepTwoTime2 { get; set; }

        public double StepTwoTemp2 { get; set; }

        public DateTime StepThreeBegTime { get; set; }

        public DateTime StepThreeEndTime { get; set; }

        public string StepThreeDuration { get; set; }

        public double StepThreeTemp { get; set; }
    }

    [Serializable]
    public class CreatePHCSteamingDataDto
    {
        public string TubeCode { get; set; }

        public string PoolCode { get; set; }

        public string Operater { get; set; }

        public DateTime BegTime { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime StepOneBegTime { get; set; }

        public DateTime StepOneEndTime { get; set; }

        public string StepOneDuration { get; set; }

        public double StepOneTemp { get; set; }

        public DateTime StepTwoBegTime { get; set; }

        public DateTime StepTwoEndTime { get; set; }

        public string StepTwoDuration { get; set; }

        public DateTime StepTwoTime1 { get; set; }

        public double StepTwoTemp1 { get; set; }

        public DateTime StepTwoTime2 { get; set; }

        public double StepTwoTemp2 { get; set; }

        public DateTime StepThreeBegTime { get; set; }

        public DateTime StepThreeEndTime { get; set; }

        public string StepThreeDuration { get; set; }

        public double StepThreeTemp { get; set; }
    }

    [Serializable]
    public class PHCSteamingDataDto : FullAuditedEntityDto<Guid>
    {
        public string TubeCode { get; set; }

        public string PoolCode { get; set; }

        public string Operater { get; set; }

        public DateTime begTime { get; set; }

        public DateTime endTime { get; set; }

        public DateTime StepOneBegTime { get; set; }

        public DateTime StepOneEndTime { get; set; }

        public string StepOneDuration { get; set; }

        public double StepOneTemp { get; set; }

        public DateTime StepTwoBegTime { get; set; }

        public DateTime StepTwoEndTime { get; set; }

        public string StepTwoDuration { get; set; }

        public DateTime StepTwoTime1 { get; set; }

        public double StepTwoTemp1 { get; set; }

        public DateTime StepTwoTime2 { get; set; }

        public double StepTwoTemp2 { get; set; }

        public DateTime StepThreeBegTime { get; set; }

        public DateTime StepThreeEndTime { get; set; }

        public string StepThreeDuration { get; set; }

        public double StepThreeTemp { get; set; }
    }

    [Serializable]
    public class PHCSteamingDataGetListInput : PagedAndSortedResultRequestDto
    {
        public string TubeCode { get; set; }

        public string PoolCode { get; set; }
    }

    [Serializable]
    public class UpdatePHCStretchDataDto
    {
        public Guid ClientId { get; set; }

        public string TubeCode { get; set; }

        public string ProjectName { get; set; }

        public float ActualTension { get; set; }

        public float DesignTension { get; set; }

        public string HeadType { get; set; }

        public float Per10P { get; set; }

        public float Per20P { get; set; }

        public float Per100P { get; set; }

        public float Per0Per10 { get; set; }

        public float Per10Per20 { get; set; }

        public float Per20Per100 { get; set; }

        public float Per20Per103 { get; set; }

        public float GivePer10P { get; set; }

        public float GivePer20P { get; set; }

        public float GivePer100P { get; set; }

        public float SteelReduce { get; set; }

        public float HeadReduce { get; set; }

        public float TubeMove { get; set; }

        public float RealLength { get; set; }

        public float TheoryLength { get; set; }

        public float DevRate { get; set; }

        public DateTime BegTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Operater { get; set; }
    }

    [Serializable]
    public class CreatePHCStretchDataDto
    {
        public Guid ClientId { get; set; }

        public string TubeCode { get; set; }

        public string ProjectName { get; set; }

        public float ActualTension { get; set; }

        public float DesignTension { get; set; }

        public string HeadType { get; set; }

        public float Per10P { get; set; }

        public float Per20P { get; set; }

        public float Per100P { get; set; }

        public float Per0Per10 { get; set; }

        public float Per10Per20 { get; set; }

        public float Per20Per100 { get; set; }

        public float Per20Per103 { get; set; }

        public float GivePer10P { get; set; }

        public float GivePer20P { get; set; }

        public float GivePer100P { get; set; }

        public float SteelReduce { get; set; }

        public float HeadReduce { get; set; }

        public float TubeMove { get; set; }

        public float RealLength { get; set; }

        public float TheoryLength { get; set; }

        public float DevRate { get; set; }

        public DateTime BegTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Operater { get; set; }
    }

    [Serializable]
    public class PHCStretchDataDto : FullAuditedEntityDto<Guid>
    {
        public Guid ClientId { get; set; }

        public string TubeCode { get; set; }

        public string ProjectName { get; set; }

        public float ActualTension { get; set; }

        public float DesignTension { get; set; }

        public string HeadType { get; set; }

        public float Per10P { get; set; }

        public float Per20P { get; set; }

        public float Per100P { get; set; }

        public float Per0Per10 { get; set; }

        public float Per10Per20 { get; set; }

        public float Per20Per100 { get; set; }

        public float Per20Per103 { get; set; }

        public float GivePer10P { get; set; }

        public float GivePer20P { get; set; }

        public float GivePer100P { get; set; }

        public float SteelReduce { get; set; }

        public float HeadReduce { get; set; }

        public float TubeMove { get; set; }

        public float RealLength { get; set; }

        public float TheoryLength { get; set; }

        public float DevRate { get; set; }

        public DateTime BegTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Operater { get; set; }

        public string ClientName { get; set; }
    }

    [Serializable]
    public class PHCStretchDataGetListInput : PagedAndSortedResultRequestDto
    {
        public string TubeCode { get; set; }
    }

    [Serializable]
    public class UpdatePHCStretchClientDto
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }

    [Serializable]
    public class CreatePHCStretchClientDto
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }

    [Serializable]
    public class PHCStretchClientDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }

    [Serializable]
    public class PHCStretchClientGetListInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// These filters are annotated as nullable strings, unlike the filters of the other two
        /// list queries, so null is an expected value here.
        /// </summary>
        public string? Name { get; set; }

        public string? Code { get; set; }
    }

}
