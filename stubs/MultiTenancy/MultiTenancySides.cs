// Stand-in for Volo.Abp.MultiTenancy's MultiTenancySides (the package is not served here).
using System;

namespace Volo.Abp.MultiTenancy;

[Flags]
public enum MultiTenancySides : byte
{
    Tenant = 1,
    Host = 2,
    Both = Tenant | Host
}
