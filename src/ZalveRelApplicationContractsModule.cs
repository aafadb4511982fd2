/*
 * Declares this layer's ABP module; its empty class only pulls in the three modules listed in
 * DependsOn.
 */
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using Volo.Abp.Application;

namespace Zalvotia.Ics.ZalveRel;

[DependsOn(
    typeof(ZalveRelDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class ZalveRelApplicationContractsModule : AbpModule
{

}
