using System.Collections.Generic;

/// <summary>
/// A pair of values that the LINQ helpers join and group by, read through First() and Second().
/// Pairs of the same type with equal members are equal, so a pair can key a GroupBy.
/// </summary>
public abstract class AnonymousPair<A, B>
{
    private readonly A first;
    private readonly B second;

    protected AnonymousPair(A first, B second)
    {
        this.first = first;
        this.second = second;
    }

    public A First()
    {
        return first;
    }

    public B Second()
    {
        return second;
    }

    public override bool Equals(object obj)
    {
        AnonymousPair<A, B> other = obj as AnonymousPair<A, B>;
        return other != null && other.GetType() == GetType()
            && EqualityComparer<A>.Default.Equals(first, other.first)
            && EqualityComparer<B>.Default.Equals(second, other.second);
    }

    public override int GetHashCode()
    {
        return EqualityComparer<A>.Default.GetHashCode(first) * -1521134295 + EqualityComparer<B>.Default.GetHashCode(second);
    }
}

public sealed class CityPair<A, B> : AnonymousPair<A, B>
{
    public CityPair(A first, B second) : base(first, second) { }
}

public sealed class ClubPair<A, B> : AnonymousPair<A, B>
{
    public ClubPair(A first, B second) : base(first, second) { }
}

public sealed class JoinResult<A, B> : AnonymousPair<A, B>
{
    public JoinResult(A first, B second) : base(first, second) { }
}

public sealed class FullNameKey<A, B> : AnonymousPair<A, B>
{
    public FullNameKey(A first, B second) : base(first, second) { }
}

public sealed class NationalityKey<A, B> : AnonymousPair<A, B>
{
    public NationalityKey(A first, B second) : base(first, second) { }
}

public sealed class ClubPictureKey<A, B> : AnonymousPair<A, B>
{
    public ClubPictureKey(A first, B second) : base(first, second) { }
}

/// <summary>
/// The anonymous type of three members, read through GetItem1() to GetItem3().
/// </summary>
public sealed class JoinedRecord<A, B, C>
{
    private readonly A item1;
    private readonly B item2;
    private readonly C item3;

    public JoinedRecord(A item1, B item2, C item3)
    {
        this.item1 = item1;
        this.item2 = item2;
        this.item3 = item3;
    }

    public A GetItem1()
    {
        return item1;
    }

    public B GetItem2()
    {
        return item2;
    }

    public C GetItem3()
    {
        return item3;
    }
}
