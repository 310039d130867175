// Replaces the Entitas library for this project: matchers select entities by the component indices they
// must all have, may have any of, and must have none of.
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public interface IMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] indices { get; }
        bool Matches(TEntity entity);
    }

    public interface INoneOfMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity
    {
    }

    public interface IAnyOfMatcher<TEntity> : INoneOfMatcher<TEntity> where TEntity : class, IEntity
    {
        INoneOfMatcher<TEntity> NoneOf(params int[] indices);
    }

    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity
    {
        IAnyOfMatcher<TEntity> AnyOf(params int[] indices);
    }

    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity
    {
        public string[] componentNames;

        int[] _allOf = new int[0];
        int[] _anyOf = new int[0];
        int[] _noneOf = new int[0];

        Matcher()
        {
        }

        public int[] indices
        {
            get { return _allOf.Concat(_anyOf).Concat(_noneOf).Distinct().ToArray(); }
        }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices)
        {
            return new Matcher<TEntity> { _allOf = Sorted(indices) };
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers)
        {
            return new Matcher<TEntity> { _allOf = Merge(matchers), componentNames = NamesOf(matchers) };
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices)
        {
            return new Matcher<TEntity> { _anyOf = Sorted(indices) };
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers)
        {
            return new Matcher<TEntity> { _anyOf = Merge(matchers), componentNames = NamesOf(matchers) };
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params int[] indices)
        {
            _anyOf = Sorted(indices);
            return this;
        }

        public INoneOfMatcher<TEntity> NoneOf(params int[] indices)
        {
            _noneOf = Sorted(indices);
            return this;
        }

        public bool Matches(TEntity entity)
        {
            return _allOf.All(entity.HasComponent)
                && (_anyOf.Length == 0 || _anyOf.Any(entity.HasComponent))
                && !_noneOf.Any(entity.HasComponent);
        }

        static int[] Sorted(IEnumerable<int> indices)
        {
            return indices.Distinct().OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// Merge takes every index of every matcher given. Entitas throws a MatcherException for a
        /// matcher that has other than exactly one index, but this stub has no such check.
        /// </summary>
        static int[] Merge(IMatcher<TEntity>[] matchers)
        {
            return Sorted(matchers.SelectMany(m => m.indices));
        }

        static string[] NamesOf(IMatcher<TEntity>[] matchers)
        {
            return matchers.OfType<Matcher<TEntity>>().Select(m => m.componentNames).FirstOrDefault(n => n != null);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Matcher<TEntity>;
            return other != null && _allOf.SequenceEqual(other._allOf) && _anyOf.SequenceEqual(other._anyOf) && _noneOf.SequenceEqual(other._noneOf);
        }

        public override int GetHashCode()
        {
            var hash = 17;
            foreach (var i in _allOf) hash = hash * 31 + i;
            foreach (var i in _anyOf) hash = hash * 37 + i;
            foreach (var i in _noneOf) hash = hash * 41 + i;
            return hash;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            if (_allOf.Length > 0) parts.Add("AllOf(" + Names(_allOf) + ")");
            if (_anyOf.Length > 0) parts.Add("AnyOf(" + Names(_anyOf) + ")");
            if (_noneOf.Length > 0) parts.Add("NoneOf(" + Names(_noneOf) + ")");
            return string.Join(".", parts);
        }

        string Names(int[] indices)
        {
            return string.Join(", ", indices.Select(i => componentNames != null && i < componentNames.Length ? componentNames[i] : i.ToString()));
        }
    }
}
