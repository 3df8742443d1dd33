// Stand-in for the newer EF Core API: UseLazyLoadingProxies (the proxies package has no EF Core 3.1 build served here), on Castle DynamicProxy and EF Core's own ILazyLoader.
using System;
using System.Collections.Generic;
using System.Linq;
using Castle.DynamicProxy;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.EntityFrameworkCore
{
    internal sealed class LazyLoadingProxiesExtension : IDbContextOptionsExtension
    {
        private DbContextOptionsExtensionInfo info;

        public DbContextOptionsExtensionInfo Info => info ?? (info = new ExtensionInfo(this));

        public void ApplyServices(IServiceCollection services)
            => new EntityFrameworkServicesBuilder(services).TryAdd<IConventionSetPlugin, LazyLoadingProxiesConventionSetPlugin>();

        public void Validate(IDbContextOptions options)
        {
        }

        private sealed class ExtensionInfo : DbContextOptionsExtensionInfo
        {
            public ExtensionInfo(IDbContextOptionsExtension extension) : base(extension) { }
            public override bool IsDatabaseProvider => false;
            public override string LogFragment => "using lazy-loading proxies ";
            public override long GetServiceProviderHashCode() => 0x4C415A59;
            public override void PopulateDebugInfo(IDictionary<string, string> debugInfo) => debugInfo["LazyLoadingProxies"] = "1";
        }
    }

    internal sealed class LazyLoadingProxiesConventionSetPlugin : IConventionSetPlugin
    {
        public ConventionSet ModifyConventions(ConventionSet conventionSet)
        {
            conventionSet.EntityTypeAddedConventions.Add(new LazyLoadingProxiesConvention());
            return conventionSet;
        }
    }

    /// <summary>
    /// Binds each entity type with a parameterless constructor to a proxy factory, as a data
    /// annotation, so EF Core's own constructor binding (a convention) leaves it in place.
    /// </summary>
    internal sealed class LazyLoadingProxiesConvention : IEntityTypeAddedConvention
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();
        private static readonly System.Reflection.MethodInfo CreateProxyMethod = typeof(LazyLoadingProxiesConvention).GetMethod(nameof(CreateProxy));
#pragma warning disable EF1001 // the annotation under which EF Core 3.1 keeps an entity type's instantiation binding
        private const string BindingAnnotation = Metadata.Internal.CoreAnnotationNames.ConstructorBinding;
#pragma warning restore EF1001

        public void ProcessEntityTypeAdded(IConventionEntityTypeBuilder entityTypeBuilder, IConventionContext<IConventionEntityTypeBuilder> context)
        {
            var clrType = entityTypeBuilder.Metadata.ClrType;
            // Abstract, sealed, non-public and constructor-less types are left as plain entities
            // without any message. Validate above also checks nothing. EF Core's proxies throw for
            // a sealed entity type or a navigation that is not virtual; here a non-virtual
            // navigation simply never loads lazily.
            if (clrType == null || clrType.IsAbstract || clrType.IsSealed || !clrType.IsPublic || clrType.GetConstructor(Type.EmptyTypes) == null)
                return;
            var proxyType = Generator.ProxyBuilder.CreateClassProxyType(clrType, Type.EmptyTypes, ProxyGenerationOptions.Default);
            entityTypeBuilder.HasAnnotation(BindingAnnotation, new FactoryMethodBinding(
                this,
                CreateProxyMethod,
                new List<ParameterBinding>
                {
                    new EntityTypeParameterBinding(),
                    new DependencyInjectionParameterBinding(typeof(ILazyLoader), typeof(ILazyLoader))
                },
                proxyType), fromDataAnnotation: true);
        }

        public object CreateProxy(IEntityType entityType, ILazyLoader loader)
            => Generator.CreateClassProxy(entityType.ClrType, Type.EmptyTypes, ProxyGenerationOptions.Default, new LazyLoadingInterceptor(entityType, loader));
    }

    /// <summary>Loads a navigation through EF Core's ILazyLoader the first time its getter runs.</summary>
    internal sealed class LazyLoadingInterceptor : IInterceptor
    {
        private readonly HashSet<string> navigationNames;
        private readonly ILazyLoader loader;

        public LazyLoadingInterceptor(IEntityType entityType, ILazyLoader loader)
        {
            navigationNames = new HashSet<string>(entityType.GetNavigations().Select(n => n.Name));
            this.loader = loader;
        }

        public void Intercept(IInvocation invocation)
        {
            var name = invocation.Method.Name;
            if (name.StartsWith("get_", StringComparison.Ordinal) && navigationNames.Contains(name.Substring(4)))
                loader.Load(invocation.Proxy, name.Substring(4));
            invocation.Proceed();
        }
    }
}
