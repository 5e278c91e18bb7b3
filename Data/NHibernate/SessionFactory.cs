/*
 * Builds the session factory lazily under a lock. The steps run in order: configure PostgreSQL,
 * map every concrete entity by convention, bring the schema up to date, then seed lookup tables.
 * The mapping is deliberately eager because the DAOs close each session before returning.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using NBooks.Core;
using NBooks.Core.Models;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Linq;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;

namespace NBooks.Data.NHibernate
{
    /// <summary>
    /// The process's one NHibernate session factory, built on first use: convention mapping of every
    /// model, tables created or updated, countries and units seeded into empty tables.
    /// </summary>
    public static class SessionFactory
    {
        /// <summary>
        /// Guards both the null check and the assignment, so two threads cannot build the factory
        /// twice.
        /// </summary>
        private static readonly object padlock = new object();
        private static ISessionFactory factory;

        public static ISession OpenSession()
        {
            return Factory.OpenSession();
        }

        public static ISessionFactory Factory
        {
            get
            {
                lock (padlock)
                {
                    // If Build throws, factory stays null and the next access tries again.
                    if (factory == null)
                        factory = Build();
                    return factory;
                }
            }
        }

        private static string ConnectionString
        {
            get
            {
                string connectionString = System.Environment.GetEnvironmentVariable("NBOOKS_DB");
                // An empty variable counts as unset. For example, NBOOKS_DB="" falls back to the
                // "NBooks" entry in the application config.
                if (string.IsNullOrEmpty(connectionString))
                    connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["NBooks"].ConnectionString;
                return connectionString;
            }
        }

        private static ISessionFactory Build()
        {
            Configuration configuration = new Configuration();
            configuration.DataBaseIntegration(db =>
            {
                db.ConnectionString = ConnectionString;
                db.Dialect<PostgreSQL83Dialect>();
                db.Driver<NpgsqlDriver>();
                // Auto-quoting lets columns whose names are SQL keywords still work in the DDL.
                db.KeywordsAutoImport = Hbm2DDLKeyWords.AutoQuote;
            });
            configuration.AddMapping(Mapping());
            SchemaUpdate update = new SchemaUpdate(configuration);
            // The first argument stops the DDL being printed and the second runs it against the
            // database. SchemaUpdate collects errors instead of throwing, so the first one is
            // rethrown here.
            update.Execute(false, true);
            if (update.Exceptions.Count > 0)
                throw update.Exceptions[0];
            // Seeding needs the tables, so it runs only after the schema update.
            ISessionFactory sessionFactory = configuration.BuildSessionFactory();
            Seed(sessionFactory, "countries.txt", name => new Country { Name = name });
            Seed(sessionFactory, "units.txt", name => new Unit { Name = name });
            return sessionFactory;
        }

        private static HbmMapping Mapping()
        {
            // Only concrete subclasses of Entity in that one assembly are mapped, and each becomes
            // a root entity with its own table.
            Type[] types = typeof(Entity).Assembly.GetTypes()
                .Where(type => type.IsSubclassOf(typeof(Entity)) && !type.IsAbstract).ToArray();
            ConventionModelMapper mapper = new ConventionModelMapper();
            mapper.IsEntity((type, declared) => types.Contains(type));
            mapper.IsRootEntity((type, declared) => types.Contains(type));
            // Only properties with a setter are stored. Get-only computed properties, such as
            // totals, get no column.
            mapper.IsPersistentProperty((member, declared) => member is PropertyInfo && ((PropertyInfo)member).CanWrite);
            mapper.BeforeMapClass += (inspector, type, map) =>
            {
                map.Id(id => id.Generator(Generators.Native));
                // Classes, references and bags are all loaded eagerly. Disabling lazy loading here
                // is what makes detached entities from closed sessions usable.
                map.Lazy(false);
            };
            mapper.BeforeMapManyToOne += (inspector, member, map) => map.Lazy(LazyRelation.NoLazy);
            mapper.BeforeMapBag += (inspector, member, map) =>
            {
                map.Fetch(CollectionFetchMode.Subselect);
                map.Lazy(CollectionLazy.NoLazy);
                // Child collections are saved and deleted with their owner, and rows removed from
                // a bag are deleted.
                map.Cascade(Cascade.All | Cascade.DeleteOrphans);
            };
            mapper.Class<Payment>(map => map.Bag(payment => payment.Invoices, bag =>
            {
                bag.Table("PaymentInvoice");
                // Payments link to existing invoices through a join table, so this cascade setting
                // overrides the default of cascading everything.
                bag.Cascade(Cascade.None);
            }, relation => relation.ManyToMany()));
            return mapper.CompileMappingFor(types);
        }

        private static void Seed<T>(ISessionFactory sessionFactory, string fileName, Func<string, T> create) where T : Entity
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            using (ISession session = sessionFactory.OpenSession())
            using (ITransaction transaction = session.BeginTransaction())
            {
                // Seeding is skipped when the file is missing or the table already has any row.
                // Editing the file therefore has no effect after the first run. Returning here
                // disposes the transaction uncommitted, which writes nothing.
                if (!File.Exists(path) || session.Query<T>().Any())
                    return;
                // Lines are trimmed and blank ones skipped. For example, the lines "  Peru ", ""
                // and "Chile" save two rows named "Peru" and "Chile".
                foreach (string line in File.ReadAllLines(path).Select(line => line.Trim()).Where(line => line.Length > 0))
                    session.Save(create(line));
                transaction.Commit();
            }
        }
    }
}
