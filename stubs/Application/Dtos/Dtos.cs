// Stand-in for the DTO base types of Volo.Abp.Ddd.Application.Contracts (not served here).
using System;

namespace Volo.Abp.Application.Dtos;

public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
{
    public DateTime CreationTime { get; set; }

    public Guid? CreatorId { get; set; }

    public DateTime? LastModificationTime { get; set; }

    public Guid? LastModifierId { get; set; }

    public bool IsDeleted { get; set; }

    public Guid? DeleterId { get; set; }

    public DateTime? DeletionTime { get; set; }
}

/// <summary>
/// Unlike ABP's class, this stub puts no range checks on its values. ABP requires SkipCount to be
/// zero or more and MaxResultCount to be at least one and not above its configured maximum.
/// </summary>
public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }

    public int MaxResultCount { get; set; } = 10;

    public string Sorting { get; set; }
}
