namespace NBooks.Core
{
    /// <summary>
    /// Base of every model: equal by type and Id once saved, by reference before.
    /// </summary>
    public abstract class Entity
    {
        public Entity()
        {
            Active = true;
        }

        public int Id { get; set; }
        public bool Active { get; set; }

        public override bool Equals(object obj)
        {
            Entity other = obj as Entity;
            if (other == null || Id == 0 || other.Id == 0)
                return ReferenceEquals(this, obj);
            return GetType() == other.GetType() && Id == other.Id;
        }

        public override int GetHashCode()
        {
            return Id == 0 ? base.GetHashCode() : GetType().GetHashCode() ^ Id;
        }
    }
}
