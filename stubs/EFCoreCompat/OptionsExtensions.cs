// Stand-in for the newer EF Core API: LogTo, UseLazyLoadingProxies (see LazyLoadingProxies.cs) and the named HasDefaultValue that EF Core 3.1 lacks.
using System;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Logging;

namespace Microsoft.EntityFrameworkCore
{
    public static class DbContextOptionsCompatExtensions
    {
        /// <summary>Writes every log message at or above minimumLevel to action.</summary>
        public static DbContextOptionsBuilder LogTo(this DbContextOptionsBuilder optionsBuilder, Action<string> action, LogLevel minimumLevel = LogLevel.Debug)
        {
            var loggerFactory = new LoggerFactory();
            loggerFactory.AddProvider(new ActionLoggerProvider(action, minimumLevel));
            return optionsBuilder.UseLoggerFactory(loggerFactory);
        }

        /// <summary>Entities with navigations are created as proxies whose navigations load on first read.</summary>
        public static DbContextOptionsBuilder UseLazyLoadingProxies(this DbContextOptionsBuilder optionsBuilder)
        {
            ((Infrastructure.IDbContextOptionsBuilderInfrastructure)optionsBuilder).AddOrUpdateExtension(new LazyLoadingProxiesExtension());
            return optionsBuilder;
        }

        /// <summary>EF Core 3.1 cannot name the default constraint: the value is set, the name kept as an annotation.</summary>
        public static PropertyBuilder<TProperty> HasDefaultValue<TProperty>(this PropertyBuilder<TProperty> propertyBuilder, object value, string defaultConstraintName)
        {
            propertyBuilder.HasDefaultValue(value);
            propertyBuilder.HasAnnotation("Relational:DefaultConstraintName", defaultConstraintName);
            return propertyBuilder;
        }

        private sealed class ActionLoggerProvider : ILoggerProvider, ILogger
        {
            private readonly Action<string> action;
            private readonly LogLevel minimumLevel;

            public ActionLoggerProvider(Action<string> action, LogLevel minimumLevel)
            {
                this.action = action;
                this.minimumLevel = minimumLevel;
            }

            public ILogger CreateLogger(string categoryName) => this;
            public IDisposable BeginScope<TState>(TState state) => null;
            public bool IsEnabled(LogLevel logLevel) => logLevel >= minimumLevel;
            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                if (IsEnabled(logLevel))
                    action($"{logLevel}: {formatter(state, exception)}");
            }
            public void Dispose() { }
        }
    }
}
