// Stands in for the ABP Framework, which no package registry here serves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Localization;

namespace Volo.Abp.Modularity
{
    /// <summary>
    /// Empty here; ABP's AbpModule has lifecycle methods such as ConfigureServices for subclasses
    /// to override.
    /// </summary>
    public abstract class AbpModule
    {
    }

    public class DependsOnAttribute : Attribute
    {
        /// <summary>
        /// The types are dropped here; ABP's attribute keeps them in DependedTypes as the module's
        /// dependencies.
        /// </summary>
        public DependsOnAttribute(params Type[] dependedTypes)
        {
        }
    }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : Modularity.AbpModule
    {
    }
}

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : Modularity.AbpModule
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto
    {
    }

    public class EntityDto<TKey> : EntityDto
    {
        public TKey Id { get; set; }
    }

    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;

        public string Sorting { get; set; }
    }

    public class PagedResultDto<T>
    {
        public long TotalCount { get; set; }

        public List<T> Items { get; set; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService
    {
    }

    public interface ICrudAppService<TGetOutputDto, TKey, TGetListInput, TCreateInput, TUpdateInput> : IApplicationService
    {
        Task<TGetOutputDto> GetAsync(TKey id);

        Task<Dtos.PagedResultDto<TGetOutputDto>> GetListAsync(TGetListInput input);

        Task<TGetOutputDto> CreateAsync(TCreateInput input);

        Task<TGetOutputDto> UpdateAsync(TKey id, TUpdateInput input);

        Task DeleteAsync(TKey id);
    }
}

namespace Volo.Abp.Reflection
{
    public static class ReflectionHelper
    {
        public static string[] GetPublicConstantsRecursively(Type type)
        {
            return type.GetFields()
                .Where(f => f.IsLiteral)
                .Select(f => (string)f.GetValue(null))
                .Concat(type.GetNestedTypes().SelectMany(GetPublicConstantsRecursively))
                .ToArray();
        }
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizableString
    {
        public Type ResourceType { get; set; }

        public string Name { get; set; }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString { ResourceType = typeof(TResource), Name = name };
        }
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public List<PermissionGroupDefinition> Groups { get; } = new List<PermissionGroupDefinition>();

        /// <summary>
        /// No duplicate check here; ABP throws when a group with the same name already exists.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition { Name = name, DisplayName = displayName };
            Groups.Add(group);
            return group;
        }
    }

    public class PermissionDefinition
    {
        public string Name { get; set; }

        public LocalizableString DisplayName { get; set; }

        public List<PermissionDefinition> Children { get; } = new List<PermissionDefinition>();

        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            var child = new PermissionDefinition { Name = name, DisplayName = displayName };
            Children.Add(child);
            return child;
        }
    }

    public class PermissionGroupDefinition : PermissionDefinition
    {
        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            return AddChild(name, displayName);
        }
    }
}

namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity<TKey>
    {
        /// <summary>
        /// Public setter here, unlike ABP's Entity&lt;TKey&gt;, whose Id setter is protected.
        /// </summary>
        public TKey Id { get; set; }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey> where TEntity : Entities.Entity<TKey>
    {
        Task<List<TEntity>> GetListAsync();

        Task<TEntity> InsertAsync(TEntity entity);

        Task DeleteAsync(TKey id);
    }

    public class MemoryRepository<TEntity, TKey> : IRepository<TEntity, TKey> where TEntity : Entities.Entity<TKey>
    {
        private readonly List<TEntity> _entities = new List<TEntity>();

        public Task<List<TEntity>> GetListAsync()
        {
            return Task.FromResult(_entities.ToList());
        }

        public Task<TEntity> InsertAsync(TEntity entity)
        {
            _entities.Add(entity);
            return Task.FromResult(entity);
        }

        public Task DeleteAsync(TKey id)
        {
            _entities.RemoveAll(e => e.Id.Equals(id));
            return Task.CompletedTask;
        }
    }
}
