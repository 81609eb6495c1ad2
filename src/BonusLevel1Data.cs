/*
 * Defines bonus-level layouts that register themselves into static lookups as they are
 * constructed, plus the immutable divisor and check pair each side target uses. Callers fetch a
 * layout by difficulty and index, by a random pick, or by a PlayerLevel's position, then read each
 * side's target and draw numbers from it. A number comes from the allowed list when one was given,
 * otherwise from 0 to 998, redrawn until either target's divisibility check accepts it.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

[System.Serializable]
public class BonusLevel1Data
{
    /// <summary>
    /// Every constructed instance is appended here in creation order; getBonusLevel indexes into
    /// it.
    /// </summary>
    private static List<BonusLevel1Data> bonusLevelList = new List<BonusLevel1Data>();
    /// <summary>
    /// Groups instances by difficulty, with keys kept sorted.
    /// </summary>
    private static SortedDictionary<int, List<BonusLevel1Data>> allBonusLevels = new SortedDictionary<int, List<BonusLevel1Data>>();

    private readonly int difficulty;
    private readonly Dictionary<TouchDirection, BonusTargetData> targetData = new Dictionary<TouchDirection, BonusTargetData>( 2 );
    private readonly List<int> values = new List<int>();

    public BonusLevel1Data( int difficulty, BonusTargetData leftTargetData, BonusTargetData rightTargetData, List<int> allowedValues = null )
    {
        this.difficulty = difficulty;
        targetData[TouchDirection.Left] = leftTargetData;
        targetData[TouchDirection.Right] = rightTargetData;
        // This replaces the empty default list, so values is null when no list is passed, and
        // getRandomValue then takes the divisibility path.
        values = allowedValues;

        // The first level seen for a difficulty creates that bucket, and later levels append to
        // it.
        if( !allBonusLevels.ContainsKey( difficulty ) )
            allBonusLevels.Add( difficulty, new List<BonusLevel1Data>( 15 ) );

        allBonusLevels[difficulty].Add( this );
        bonusLevelList.Add( this );
    }

    public BonusTargetData getData( TouchDirection direction )
    {
        return targetData[direction];
    }

    public int getRandomValue()
    {
        if( values != null )
        {
            // Range with int arguments excludes the upper bound, so the index runs from 0 to Count
            // - 1.
            int index = UnityEngine.Random.Range( 0, values.Count );
            
            // This is reached only for an empty list, where Range(0, 0) returns 0 and 0 <= 0,
            // giving -1.
            if( values.Count <= index )
            {
                Debug.LogError( "Invalid random value generated in bonus level" );
                return -1;
            }

            return values[index];
        }

        int maxValue = 999;
        int val = UnityEngine.Random.Range( 0, maxValue );

        // The loop repeats while neither side accepts, so the result satisfies at least one
        // target's check.
        while( !Helpers.checkDivisibilityCondition( val, targetData[TouchDirection.Left] ) && !Helpers.checkDivisibilityCondition( val, targetData[TouchDirection.Right] ) )
        {
            val = UnityEngine.Random.Range( 0, maxValue );
        }

        return val;
    }

    public int getDifficulty()
    {
        return difficulty;
    }

    public static BonusLevel1Data getRandomBonusLevel( int difficulty = -1, int bonusLevelIndex = -1 )
    {
        // if difficulty wasn't specified
        if( difficulty < 0 )
        {
            // With no difficulty given, a random registered difficulty key is chosen.
            int[] keys = new int[allBonusLevels.Keys.Count];

            allBonusLevels.Keys.CopyTo( keys, 0 );

            int index = UnityEngine.Random.Range( 0, keys.Length );
            difficulty = keys[index];
        }

        if( !allBonusLevels.ContainsKey( difficulty ) )
        {
            Debug.LogError( "Invalid difficulty " + difficulty );
            return null;
        }

        // A negative index means a random level within that difficulty.
        if( bonusLevelIndex < 0 )
        {
            bonusLevelIndex = UnityEngine.Random.Range( 0, allBonusLevels[difficulty].Count );
        }

        if( bonusLevelIndex >= allBonusLevels[difficulty].Count )
        {
            Debug.LogError( "Invalid bonus index for difficulty " + difficulty + " bonusIndex " + bonusLevelIndex );
            return null;
        }

        return allBonusLevels[difficulty][bonusLevelIndex];
    }

    /// <summary>
    /// Maps the PlayerLevel to its position and returns the layout created at that position, so the
    /// third enum value gives the third constructed layout, or null past the end.
    /// </summary>
    public static BonusLevel1Data getBonusLevel( PlayerLevel level )
    {
        int index = getIndex( level );

        if( index >= bonusLevelList.Count )
            return null;

        return bonusLevelList[index];
    }

    /// <summary>
    /// Counts the values that precede the level in Enum.GetValues order; a value not found yields
    /// the total value count.
    /// </summary>
    private static int getIndex( PlayerLevel level )
    {
        int index = 0;
        foreach( PlayerLevel val in Enum.GetValues( typeof( PlayerLevel ) ) )
        {
            if( level == val )
                break;

            index++;
        }

        return index;
    }
}

/// <summary>
/// Holds one side's divisor and the kind of condition check applied to it; it cannot change after
/// construction.
/// </summary>
public class BonusTargetData
{
    private readonly int divisor;
    private readonly ConditionCheckType checkType;

    public BonusTargetData( int divisor, ConditionCheckType checkType )
    {
        this.divisor = divisor;
        this.checkType = checkType;
    }

    public int getDivisor()
    {
        return divisor;
    }

    public ConditionCheckType getCheckType()
    {
        return checkType;
    }
}
