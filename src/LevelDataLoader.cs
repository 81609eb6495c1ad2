using UnityEngine;

/// <summary>
/// Builds every built-in level from literals when Unity wakes this component. This class keeps no
/// reference to a level once its method returns, so constructing each GenericLevel is the whole
/// effect of each block here. Each constructor call takes its arguments in this order: goal value,
/// start value, four LevelTaskData button tasks, the seconds-to-prepare value, the level time, a
/// three-entry unlock array, the experience reward and the LevelType. Every LevelTaskData in this
/// file passes true as its third argument. Every call builds its own LevelTaskData objects and its
/// own int array. Editing one block therefore never changes another, even where two levels carry
/// the same numbers. Across all groups, every unlock array shown has three entries in ascending
/// order. An operand of 0 appears with ADDITION, SUBTRACT and MULTIPLY, but never with DIVIDE.
/// </summary>
public class LevelDataLoader : MonoBehaviour
{
    /// <summary>
    /// Unity calls Awake once per component instance, before any Start. It calls Awake even when
    /// this component is disabled, as long as its GameObject is active. A second LevelDataLoader in
    /// a loaded scene, or a reload of the scene that holds this one, runs Awake again and
    /// constructs the full set of levels a second time.
    /// </summary>
    private void Awake()
    {
        // The three groups are built in this fixed order on every Awake: the SOCIAL levels first,
        // then the interleaved FREE and PREMIUM levels, then the PACK1 levels. The order of these
        // calls decides this, not the order in which the methods are declared below. Anything that
        // depends on construction sequence sees the groups in this order.
        loadSocialLevels();
        // Runs second, so every SOCIAL level already exists and no PACK1 level does yet. Swapping
        // this line with the next one would build PACK1 before FREE and PREMIUM.
        loadStandardLevels();
        // Runs last, after all FREE and PREMIUM levels have been constructed.
        loadLevelPack1Levels();
    }

    /// <summary>
    /// Builds five SOCIAL levels. All of them share seconds-to-prepare 0, level time 50 and
    /// experience 60. That level time is the largest in the file. The first two unlock entries rise
    /// by one per level, from {6,7,15} to {10,11,15}, and 15 stays last. The four task slots are
    /// positional, and the labels above them ("addition", "subtraction" and so on) do not bind
    /// them. The OperationType passed decides what each button does, and one type may fill several
    /// slots, as DIVIDE does twice in social 1 and three times in social 3. Social 3 and social 4
    /// share start 21 and the same four tasks and differ only in goal (22 against 26) and unlock
    /// array. Social 5's start of 27 and its tasks (+1, ×-2, ×3, ÷-5) are reused by several
    /// standard levels with other goals.
    /// </summary>
    private void loadSocialLevels()
    {
        //social 1
        new GenericLevel
        (
            //goal value
            25,

            //start value
            29,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            50,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            60,

            LevelType.SOCIAL
        );

        //social 2
        new GenericLevel
        (
            //goal value
            29,

            //start value
            45,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            50,

            //unlock numbers
            new int[] { 7, 8, 15 },

            //playerExperience
            60,

            LevelType.SOCIAL
        );

        //social 3
        new GenericLevel
        (
            //goal value
            22,

            //start value
            21,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            50,

            //unlock numbers
            new int[] { 8, 9, 15 },

            //playerExperience
            60,

            LevelType.SOCIAL
        );

        //social 4
        new GenericLevel
        (
            //goal value
            26,

            //start value
            21,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            50,

            //unlock numbers
            new int[] { 9, 10, 15 },

            //playerExperience
            60,

            LevelType.SOCIAL
        );

        //social 5
        new GenericLevel
        (
            //goal value
            11,

            //start value
            27,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -5, true),

            //seconds to prepare
            0,

            //level time
            50,

            //unlock numbers
            new int[] { 10, 11, 15 },

            //playerExperience
            60,

            LevelType.SOCIAL
        );
    }

    /// <summary>
    /// Builds 101 PACK1 levels, labelled "levelpack1 level 1" up to "level 101". Every one uses
    /// seconds-to-prepare 0, level time 10 and experience 50, so only the goal, start, tasks and
    /// unlock array differ from one level to the next. Starts and goals may be negative (start -41
    /// in level 10, goal -21 in level 48) or zero (start 0 in levels 1, 20 and 98; goal 0 in levels
    /// 89 and 94). MULTIPLY and DIVIDE operands may be negative, from -1 down to -13 (DIVIDE -13 in
    /// level 33). Unlike the standard levels, the last unlock entry here is not fixed at 15. The
    /// arrays run from {2,3,4} to {4,12,16}. Worked example for level 1: the buttons are +4, +1, -1
    /// and ÷8, with start 0 and goal 18. If each press applies its operation and operand to the
    /// current value, 0 → 4 → 8 → 12 → 16 → 17 → 18 reaches the goal in six presses.
    /// </summary>
    private void loadLevelPack1Levels()
    {
        //levelpack1 level 1
        GenericLevel genericLevel1 = new GenericLevel
        (
            //goal value
            18,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //levelpack1 level 2
        GenericLevel genericLevel2 = new GenericLevel
        (
            //goal value
            3,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 6, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 4, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //levelpack1 level 3
        GenericLevel genericLevel3 = new GenericLevel
        (
            //goal value
            2,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 4
        GenericLevel genericLevel4 = new GenericLevel
        (
            //goal value
            1,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 4, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 5
        GenericLevel genericLevel5 = new GenericLevel
        (
            //goal value
            26,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 12, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 6
        GenericLevel genericLevel6 = new GenericLevel
        (
            //goal value
            6,

            //start value
            -20,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 7, 8, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 7
        GenericLevel genericLevel7 = new GenericLevel
        (
            //goal value
            -17,

            //start value
            -16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 16, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 17, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 8
        GenericLevel genericLevel8 = new GenericLevel
        (
            //goal value
            19,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 3, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 9
        GenericLevel genericLevel9 = new GenericLevel
        (
            //goal value
            21,

            //start value
            -20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 14, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -4, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 10
        GenericLevel genericLevel10 = new GenericLevel
        (
            //goal value
            3,

            //start value
            -41,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 14, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -7, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 11
        new GenericLevel
        (
            //goal value
            1,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 12
        new GenericLevel
        (
            //goal value
            2,

            //start value
            17,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 13
        new GenericLevel
        (
            //goal value
            2,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 14
        new GenericLevel
        (
            //goal value
            6,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 15
        new GenericLevel
        (
            //goal value
            18,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 5, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 16
        new GenericLevel
        (
            //goal value
            5,

            //start value
            18,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 17
        new GenericLevel
        (
            //goal value
            19,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 18
        new GenericLevel
        (
            //goal value
            2,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 19
        new GenericLevel
        (
            //goal value
            16,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 20
        new GenericLevel
        (
            //goal value
            4,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 21
        new GenericLevel
        (
            //goal value
            11,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 22
        new GenericLevel
        (
            //goal value
            1,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 23
        new GenericLevel
        (
            //goal value
            9,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 4, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 3, 4 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 24
        new GenericLevel
        (
            //goal value
            15,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 8, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 25
        new GenericLevel
        (
            //goal value
            12,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 26
        new GenericLevel
        (
            //goal value
            20,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 27
        new GenericLevel
        (
            //goal value
            36,

            //start value
            29,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 20, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 16, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 19, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 6, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 28
        new GenericLevel
        (
            //goal value
            8,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 3, 4 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 29
        new GenericLevel
        (
            //goal value
            45,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 16, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -6, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 6, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 30
        new GenericLevel
        (
            //goal value
            -2,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 11, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 6, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 31
        new GenericLevel
        (
            //goal value
            14,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 6, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 32
        new GenericLevel
        (
            //goal value
            1,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 33
        new GenericLevel
        (
            //goal value
            32,

            //start value
            18,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 16, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -13, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 4, 13 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 34
        new GenericLevel
        (
            //goal value
            18,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 35
        new GenericLevel
        (
            //goal value
            39,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 11, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 15, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 13, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 4, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 36
        new GenericLevel
        (
            //goal value
            20,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 37
        new GenericLevel
        (
            //goal value
            14,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 38
        new GenericLevel
        (
            //goal value
            11,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 6, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 39
        new GenericLevel
        (
            //goal value
            2,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 40
        new GenericLevel
        (
            //goal value
            10,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 41
        new GenericLevel
        (
            //goal value
            7,

            //start value
            19,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 42
        new GenericLevel
        (
            //goal value
            3,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 12, 16 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 43
        new GenericLevel
        (
            //goal value
            12,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 4, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 5, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 44
        new GenericLevel
        (
            //goal value
            5,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 45
        new GenericLevel
        (
            //goal value
            18,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 6, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 46
        new GenericLevel
        (
            //goal value
            5,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 47
        new GenericLevel
        (
            //goal value
            7,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 10 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 48
        new GenericLevel
        (
            //goal value
            -21,

            //start value
            -34,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 19, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 16, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 5, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 49
        new GenericLevel
        (
            //goal value
            12,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 50
        new GenericLevel
        (
            //goal value
            4,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 8, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 51
        new GenericLevel
        (
            //goal value
            10,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 52
        new GenericLevel
        (
            //goal value
            17,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 53
        new GenericLevel
        (
            //goal value
            10,

            //start value
            17,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 10, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 7, 8, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 54
        new GenericLevel
        (
            //goal value
            24,

            //start value
            -14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 14, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 55
        new GenericLevel
        (
            //goal value
            5,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 9, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 56
        new GenericLevel
        (
            //goal value
            31,

            //start value
            25,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 17, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 16, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 57
        new GenericLevel
        (
            //goal value
            18,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 58
        new GenericLevel
        (
            //goal value
            1,

            //start value
            18,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 10, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 59
        new GenericLevel
        (
            //goal value
            5,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 60
        new GenericLevel
        (
            //goal value
            8,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 6, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 9, 12 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 61
        new GenericLevel
        (
            //goal value
            8,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 62
        new GenericLevel
        (
            //goal value
            9,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 63
        new GenericLevel
        (
            //goal value
            2,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 64
        new GenericLevel
        (
            //goal value
            7,

            //start value
            19,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 65
        new GenericLevel
        (
            //goal value
            13,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 66
        new GenericLevel
        (
            //goal value
            6,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 67
        new GenericLevel
        (
            //goal value
            8,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 7, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 68
        new GenericLevel
        (
            //goal value
            2,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 69
        new GenericLevel
        (
            //goal value
            1,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 4, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 70
        new GenericLevel
        (
            //goal value
            9,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 4, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 71
        new GenericLevel
        (
            //goal value
            6,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 6, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 72
        new GenericLevel
        (
            //goal value
            10,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 7, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 9, 12 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 73
        new GenericLevel
        (
            //goal value
            16,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 8, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 74
        new GenericLevel
        (
            //goal value
            4,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 75
        new GenericLevel
        (
            //goal value
            2,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 76
        new GenericLevel
        (
            //goal value
            5,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 4, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 77
        new GenericLevel
        (
            //goal value
            10,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 78
        new GenericLevel
        (
            //goal value
            9,

            //start value
            10,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 79
        new GenericLevel
        (
            //goal value
            15,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 80
        new GenericLevel
        (
            //goal value
            5,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 5, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 81
        new GenericLevel
        (
            //goal value
            20,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 1, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 82
        new GenericLevel
        (
            //goal value
            5,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 6 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 83
        new GenericLevel
        (
            //goal value
            1,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 84
        new GenericLevel
        (
            //goal value
            9,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 3, 4 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 85
        new GenericLevel
        (
            //goal value
            7,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 86
        new GenericLevel
        (
            //goal value
            5,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 87
        new GenericLevel
        (
            //goal value
            2,

            //start value
            18,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 4, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 88
        new GenericLevel
        (
            //goal value
            7,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 89
        new GenericLevel
        (
            //goal value
            0,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 90
        new GenericLevel
        (
            //goal value
            4,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 91
        new GenericLevel
        (
            //goal value
            11,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 92
        new GenericLevel
        (
            //goal value
            3,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 5, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 93
        new GenericLevel
        (
            //goal value
            13,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 6, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 94
        new GenericLevel
        (
            //goal value
            0,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 5 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 95
        new GenericLevel
        (
            //goal value
            19,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 7, 8, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 96
        new GenericLevel
        (
            //goal value
            16,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 6, 9 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 97
        new GenericLevel
        (
            //goal value
            5,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 98
        new GenericLevel
        (
            //goal value
            13,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 5, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 99
        new GenericLevel
        (
            //goal value
            17,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 6, 7, 8 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 100
        new GenericLevel
        (
            //goal value
            16,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 6, 7 },

            //playerExperience
            50,

            LevelType.PACK1
        );

        //level 101
        new GenericLevel
        (
            //goal value
            9,

            //start value
            -31,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 14, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 20, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 11, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 20, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 8, 10 },

            //playerExperience
            50,

            LevelType.PACK1
        );
    }

    private void loadStandardLevels()
    {
        //1
        GenericLevel standardLevel1 = new GenericLevel
        (
            //goal value
            5,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            ///seconds to prepare
            0,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            500,

            LevelType.FREE
        );

        //2
        new GenericLevel
        (
            //goal value
            6,

            //start value
            10,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            1,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //3
        new GenericLevel
        (
            //goal value
            19,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            1,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //4
        new GenericLevel
        (
            //goal value
            6,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            6,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //5
        new GenericLevel
        (
            //goal value
            12,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            6,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //6
        new GenericLevel
        (
            //goal value
            3,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            6,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 1
        new GenericLevel
        (
            //goal value
            0,

            //start value
            23,

            //operations
            //addition
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //multiplication
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 11, true),

            //seconds to prepare
            0,

            //level time
            11,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //7
        new GenericLevel
        (
            //goal value
            4,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            12,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //8
        new GenericLevel
        (
            //goal value
            4,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            12,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 2
        new GenericLevel
        (
            //goal value
            14,

            //start value
            37,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 0, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            11,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //9
        new GenericLevel
        (
            //goal value
            48,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.DIVIDE, 8, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 8, true),

            //seconds to prepare
            16,

            //level time
            11,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //10
        new GenericLevel
        (
            //goal value
            1,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            16,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 3
        new GenericLevel
        (
            //goal value
            9,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 13, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //11
        new GenericLevel
        (
            //goal value
            0,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            20,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //12
        new GenericLevel
        (
            //goal value
            8,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            20,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 4
        new GenericLevel
        (
            //goal value
            3,

            //start value
            51,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            11,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //13
        new GenericLevel
        (
            //goal value
            -1,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            24,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //14
        new GenericLevel
        (
            //goal value
            8,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            24,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 5
        new GenericLevel
        (
            //goal value
            66,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 0, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 7, 9, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //15
        new GenericLevel
        (
            //goal value
            11,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            28,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //16
        new GenericLevel
        (
            //goal value
            24,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            28,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            40,

            LevelType.FREE
        );

        //bonus 6
        new GenericLevel
        (
            //goal value
            17,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 0, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 0, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //17
        new GenericLevel
        (
            //goal value
            1,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            32,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //18
        new GenericLevel
        (
            //goal value
            11,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            32,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 7
        new GenericLevel
        (
            //goal value
            20,

            //start value
            27,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -5, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 4, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //19
        new GenericLevel
        (
            //goal value
            9,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            36,

            //level time
            11,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //20
        new GenericLevel
        (
            //goal value
            13,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 2, true),

            //seconds to prepare
            36,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 8
        new GenericLevel
        (
            //goal value
            29,

            //start value
            21,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 7, 8, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //21
        new GenericLevel
        (
            //goal value
            15,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            40,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //22
        new GenericLevel
        (
            //goal value
            1,

            //start value
            30,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            40,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 9
        new GenericLevel
        (
            //goal value
            20,

            //start value
            35,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //23
        new GenericLevel
        (
            //goal value
            5,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            44,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //24
        new GenericLevel
        (
            //goal value
            14,

            //start value
            21,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            44,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 10
        new GenericLevel
        (
            //goal value
            -3,

            //start value
            89,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 4, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //25
        new GenericLevel
        (
            //goal value
            8,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            48,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //26
        new GenericLevel
        (
            //goal value
            9,

            //start value
            22,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            48,

            //level time
            11,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            40,

            LevelType.FREE
        );

        //bonus 11
        new GenericLevel
        (
            //goal value
            141,

            //start value
            27,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 0, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //27
        new GenericLevel
        (
            //goal value
            -2,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -2, true),

            //seconds to prepare
            52,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //28
        new GenericLevel
        (
            //goal value
            2,

            //start value
            -2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            52,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 12
        new GenericLevel
        (
            //goal value
            36,

            //start value
            45,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //29
        new GenericLevel
        (
            //goal value
            16,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            56,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //30
        new GenericLevel
        (
            //goal value
            14,

            //start value
            10,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            56,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            80,

            LevelType.FREE
        );

        //bonus 13
        new GenericLevel
        (
            //goal value
            10,

            //start value
            87,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 7, 8, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //31
        new GenericLevel
        (
            //goal value
            21,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            60,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //32
        new GenericLevel
        (
            //goal value
            5,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            60,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 14
        new GenericLevel
        (
            //goal value
            -28,

            //start value
            10,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -5, true),

            //seconds to prepare
            0,

            //level time
            16,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //33
        new GenericLevel
        (
            //goal value
            18,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            64,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //34
        new GenericLevel
        (
            //goal value
            22,

            //start value
            45,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            64,

            //level time
            11,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            40,

            LevelType.FREE
        );

        //bonus 15
        new GenericLevel
        (
            //goal value
            -12,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            11,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //35
        new GenericLevel
        (
            //goal value
            10,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            68,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //36
        new GenericLevel
        (
            //goal value
            9,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            68,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 16
        new GenericLevel
        (
            //goal value
            -33,

            //start value
            10,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -5, true),

            //seconds to prepare
            0,

            //level time
            11,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //37
        new GenericLevel
        (
            //goal value
            3,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            72,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //38
        new GenericLevel
        (
            //goal value
            16,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            72,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 17
        new GenericLevel
        (
            //goal value
            4,

            //start value
            35,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //39
        new GenericLevel
        (
            //goal value
            9,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            76,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //40
        new GenericLevel
        (
            //goal value
            9,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            76,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 18
        new GenericLevel
        (
            //goal value
            -4,

            //start value
            89,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //41
        new GenericLevel
        (
            //goal value
            11,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            80,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //42
        new GenericLevel
        (
            //goal value
            10,

            //start value
            27,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -5, true),

            //seconds to prepare
            80,

            //level time
            14,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            40,

            LevelType.FREE
        );

        //bonus 19
        new GenericLevel
        (
            //goal value
            17,

            //start value
            27,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -5, true),

            //seconds to prepare
            0,

            //level time
            17,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //43
        new GenericLevel
        (
            //goal value
            14,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            84,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //44
        new GenericLevel
        (
            //goal value
            20,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            84,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 20
        new GenericLevel
        (
            //goal value
            72,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 0, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //45
        new GenericLevel
        (
            //goal value
            5,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            88,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //46
        new GenericLevel
        (
            //goal value
            7,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            88,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 21
        new GenericLevel
        (
            //goal value
            20,

            //start value
            -11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //47
        new GenericLevel
        (
            //goal value
            15,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 2, true),

            //seconds to prepare
            92,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //48
        new GenericLevel
        (
            //goal value
            10,

            //start value
            31,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -2, true),

            //seconds to prepare
            92,

            //level time
            11,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            40,

            LevelType.FREE
        );

        //bonus 22
        new GenericLevel
        (
            //goal value
            93,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 0, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //49
        new GenericLevel
        (
            //goal value
            24,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            96,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //50
        new GenericLevel
        (
            //goal value
            11,

            //start value
            30,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            96,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 23
        new GenericLevel
        (
            //goal value
            72,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 0, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //51
        new GenericLevel
        (
            //goal value
            6,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            100,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //52
        new GenericLevel
        (
            //goal value
            3,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            100,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 24
        new GenericLevel
        (
            //goal value
            11,

            //start value
            51,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //53
        new GenericLevel
        (
            //goal value
            4,

            //start value
            21,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            104,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //54
        new GenericLevel
        (
            //goal value
            86,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 0, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            104,

            //level time
            13,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            40,

            LevelType.FREE
        );

        //bonus 25
        new GenericLevel
        (
            //goal value
            11,

            //start value
            -11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            16,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //55
        new GenericLevel
        (
            //goal value
            2,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            108,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //56
        new GenericLevel
        (
            //goal value
            8,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            108,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 26
        new GenericLevel
        (
            //goal value
            102,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 0, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            40,

            LevelType.PREMIUM
        );

        //57
        new GenericLevel
        (
            //goal value
            2,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            112,

            //level time
            8,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //58
        new GenericLevel
        (
            //goal value
            7,

            //start value
            35,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            112,

            //level time
            12,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            40,

            LevelType.FREE
        );

        //bonus 27
        new GenericLevel
        (
            //goal value
            3,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //59
        new GenericLevel
        (
            //goal value
            20,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 4, true),

            //seconds to prepare
            116,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //60
        new GenericLevel
        (
            //goal value
            6,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            116,

            //level time
            12,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 28
        new GenericLevel
        (
            //goal value
            34,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, 7, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 7, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //61
        new GenericLevel
        (
            //goal value
            -10,

            //start value
            -3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 13, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 20, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            120,

            //level time
            10,

            //unlock numbers
            new int[] { 2, 3, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //62
        new GenericLevel
        (
            //goal value
            5,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            120,

            //level time
            11,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 29
        new GenericLevel
        (
            //goal value
            16,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //63
        new GenericLevel
        (
            //goal value
            12,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            124,

            //level time
            9,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //64
        new GenericLevel
        (
            //goal value
            18,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            124,

            //level time
            9,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 30
        new GenericLevel
        (
            //goal value
            6,

            //start value
            10,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 4, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //65
        new GenericLevel
        (
            //goal value
            8,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            128,

            //level time
            11,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //66
        new GenericLevel
        (
            //goal value
            5,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            128,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 31
        new GenericLevel
        (
            //goal value
            3,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //67
        new GenericLevel
        (
            //goal value
            2,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 10, true),

            //seconds to prepare
            132,

            //level time
            10,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //68
        new GenericLevel
        (
            //goal value
            18,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            132,

            //level time
            13,

            //unlock numbers
            new int[] { 2, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 32
        new GenericLevel
        (
            //goal value
            7,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            10,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //69
        new GenericLevel
        (
            //goal value
            5,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            136,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //70
        new GenericLevel
        (
            //goal value
            8,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            136,

            //level time
            11,

            //unlock numbers
            new int[] { 3, 8, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 33
        new GenericLevel
        (
            //goal value
            12,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //71
        new GenericLevel
        (
            //goal value
            17,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            140,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //72
        new GenericLevel
        (
            //goal value
            0,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            140,

            //level time
            11,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 34
        new GenericLevel
        (
            //goal value
            11,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 6, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //73
        new GenericLevel
        (
            //goal value
            2,

            //start value
            10,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 1, true),

            //seconds to prepare
            144,

            //level time
            15,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //74
        new GenericLevel
        (
            //goal value
            20,

            //start value
            18,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            144,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 35
        new GenericLevel
        (
            //goal value
            14,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //75
        new GenericLevel
        (
            //goal value
            6,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            148,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //76
        new GenericLevel
        (
            //goal value
            18,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            148,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 36
        new GenericLevel
        (
            //goal value
            19,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //77
        new GenericLevel
        (
            //goal value
            11,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            152,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //78
        new GenericLevel
        (
            //goal value
            1,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            152,

            //level time
            16,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 37
        new GenericLevel
        (
            //goal value
            11,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //79
        new GenericLevel
        (
            //goal value
            7,

            //start value
            10,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            156,

            //level time
            14,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //80
        new GenericLevel
        (
            //goal value
            3,

            //start value
            19,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            156,

            //level time
            17,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 38
        new GenericLevel
        (
            //goal value
            19,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //81
        new GenericLevel
        (
            //goal value
            2,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            160,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //82
        new GenericLevel
        (
            //goal value
            14,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            160,

            //level time
            15,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 39
        new GenericLevel
        (
            //goal value
            5,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //83
        new GenericLevel
        (
            //goal value
            18,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            164,

            //level time
            16,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //84
        new GenericLevel
        (
            //goal value
            16,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            164,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 40
        new GenericLevel
        (
            //goal value
            0,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            17,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //85
        new GenericLevel
        (
            //goal value
            7,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            168,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //86
        new GenericLevel
        (
            //goal value
            0,

            //start value
            17,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            168,

            //level time
            17,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 41
        new GenericLevel
        (
            //goal value
            20,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //87
        new GenericLevel
        (
            //goal value
            18,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 3, true),

            //seconds to prepare
            172,

            //level time
            16,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //88
        new GenericLevel
        (
            //goal value
            15,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            172,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 42
        new GenericLevel
        (
            //goal value
            15,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            0,

            //level time
            16,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //89
        new GenericLevel
        (
            //goal value
            1,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 8, true),

            //seconds to prepare
            176,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //90
        new GenericLevel
        (
            //goal value
            13,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            176,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 43
        new GenericLevel
        (
            //goal value
            7,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //91
        new GenericLevel
        (
            //goal value
            4,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 8, true),

            //seconds to prepare
            186,

            //level time
            15,

            //unlock numbers
            new int[] { 3, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //92
        new GenericLevel
        (
            //goal value
            9,

            //start value
            19,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            186,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 44
        new GenericLevel
        (
            //goal value
            1,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 7, true),

            //seconds to prepare
            0,

            //level time
            16,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //93
        new GenericLevel
        (
            //goal value
            3,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            196,

            //level time
            18,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //94
        new GenericLevel
        (
            //goal value
            6,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            196,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 45
        new GenericLevel
        (
            //goal value
            14,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //95
        new GenericLevel
        (
            //goal value
            5,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 3, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            202,

            //level time
            15,

            //unlock numbers
            new int[] { 4, 9, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //96
        new GenericLevel
        (
            //goal value
            15,

            //start value
            17,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            202,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 46
        new GenericLevel
        (
            //goal value
            6,

            //start value
            19,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 8, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //97
        new GenericLevel
        (
            //goal value
            14,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //division
            new LevelTaskData(OperationType.SUBTRACT, 2, true),

            //seconds to prepare
            222,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //98
        new GenericLevel
        (
            //goal value
            0,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            222,

            //level time
            12,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 47
        new GenericLevel
        (
            //goal value
            16,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //99
        new GenericLevel
        (
            //goal value
            2,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            252,

            //level time
            20,

            //unlock numbers
            new int[] { 6, 8, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //100
        new GenericLevel
        (
            //goal value
            0,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            252,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 48
        new GenericLevel
        (
            //goal value
            17,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //101
        new GenericLevel
        (
            //goal value
            7,

            //start value
            18,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            282,

            //level time
            16,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //102
        new GenericLevel
        (
            //goal value
            19,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            282,

            //level time
            14,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 49
        new GenericLevel
        (
            //goal value
            18,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 4, 7, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //103
        new GenericLevel
        (
            //goal value
            0,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            350,

            //level time
            21,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //104
        new GenericLevel
        (
            //goal value
            19,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 9, true),

            //seconds to prepare
            350,

            //level time
            25,

            //unlock numbers
            new int[] { 7, 9, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 50
        new GenericLevel
        (
            //goal value
            19,

            //start value
            20,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 4, 8, 9 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 51
        new GenericLevel
        (
            //goal value
            3,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            0,

            //level time
            17,

            //unlock numbers
            new int[] { 7, 9, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //105
        new GenericLevel
        (
            //goal value
            20,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            355,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 52
        new GenericLevel
        (
            //goal value
            10,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 53
        new GenericLevel
        (
            //goal value
            14,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            16,

            //unlock numbers
            new int[] { 7, 8, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //106
        new GenericLevel
        (
            //goal value
            12,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            357,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 54
        new GenericLevel
        (
            //goal value
            6,

            //start value
            18,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            13,

            //unlock numbers
            new int[] { 4, 7, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 55
        new GenericLevel
        (
            //goal value
            19,

            //start value
            6,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            16,

            //unlock numbers
            new int[] { 6, 8, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //107
        new GenericLevel
        (
            //goal value
            1,

            //start value
            17,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 9, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            360,

            //level time
            16,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 56
        new GenericLevel
        (
            //goal value
            6,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 8, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 57
        new GenericLevel
        (
            //goal value
            13,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 8, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //108
        new GenericLevel
        (
            //goal value
            9,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 2, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            362,

            //level time
            16,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 58
        new GenericLevel
        (
            //goal value
            12,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 2, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 59
        new GenericLevel
        (
            //goal value
            8,

            //start value
            16,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 9, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 10, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //109
        new GenericLevel
        (
            //goal value
            9,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 4, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 7, true),

            //seconds to prepare
            364,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 60
        new GenericLevel
        (
            //goal value
            7,

            //start value
            8,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 8, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 61
        new GenericLevel
        (
            //goal value
            14,

            //start value
            1,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, -1, true),

            //seconds to prepare
            0,

            //level time
            16,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //110
        new GenericLevel
        (
            //goal value
            18,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            366,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 62
        new GenericLevel
        (
            //goal value
            7,

            //start value
            0,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 8, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 8, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 10, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 63
        new GenericLevel
        (
            //goal value
            11,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //111
        new GenericLevel
        (
            //goal value
            6,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 2, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            368,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 4, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 64
        new GenericLevel
        (
            //goal value
            6,

            //start value
            5,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 65
        new GenericLevel
        (
            //goal value
            7,

            //start value
            17,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 3, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //112
        new GenericLevel
        (
            //goal value
            16,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 6, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 5, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 9, true),

            //seconds to prepare
            370,

            //level time
            16,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 66
        new GenericLevel
        (
            //goal value
            3,

            //start value
            9,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, -1, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 67
        new GenericLevel
        (
            //goal value
            5,

            //start value
            12,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 5, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 6, true),

            //seconds to prepare
            0,

            //level time
            12,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //113
        new GenericLevel
        (
            //goal value
            5,

            //start value
            2,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 4, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 2, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 4, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 1, true),

            //seconds to prepare
            372,

            //level time
            16,

            //unlock numbers
            new int[] { 6, 7, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 68
        new GenericLevel
        (
            //goal value
            17,

            //start value
            11,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 5, true),
            //subtraction
            new LevelTaskData(OperationType.DIVIDE, -1, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 7, true),

            //seconds to prepare
            0,

            //level time
            17,

            //unlock numbers
            new int[] { 7, 9, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 69
        new GenericLevel
        (
            //goal value
            16,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //114
        new GenericLevel
        (
            //goal value
            4,

            //start value
            19,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 1, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 9, true),

            //seconds to prepare
            374,

            //level time
            19,

            //unlock numbers
            new int[] { 8, 9, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 70
        new GenericLevel
        (
            //goal value
            3,

            //start value
            14,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 4, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 10, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 7, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 71
        new GenericLevel
        (
            //goal value
            8,

            //start value
            18,

            //operations
            //addition
            new LevelTaskData(OperationType.SUBTRACT, 7, true),
            //subtraction
            new LevelTaskData(OperationType.MULTIPLY, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 2, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //115
        new GenericLevel
        (
            //goal value
            3,

            //start value
            13,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 9, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //multiplication
            new LevelTaskData(OperationType.DIVIDE, 6, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            376,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 72
        new GenericLevel
        (
            //goal value
            6,

            //start value
            15,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 7, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 10, true),
            //multiplication
            new LevelTaskData(OperationType.SUBTRACT, 3, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 8, true),

            //seconds to prepare
            0,

            //level time
            15,

            //unlock numbers
            new int[] { 5, 6, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //bonus 73
        new GenericLevel
        (
            //goal value
            3,

            //start value
            4,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 3, true),
            //subtraction
            new LevelTaskData(OperationType.ADDITION, 10, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 7, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 5, true),

            //seconds to prepare
            0,

            //level time
            17,

            //unlock numbers
            new int[] { 7, 8, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );

        //116
        new GenericLevel
        (
            //goal value
            5,

            //start value
            7,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 6, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 1, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, 1, true),
            //division
            new LevelTaskData(OperationType.DIVIDE, 4, true),

            //seconds to prepare
            378,

            //level time
            13,

            //unlock numbers
            new int[] { 3, 5, 15 },

            //playerExperience
            50,

            LevelType.FREE
        );

        //bonus 74
        new GenericLevel
        (
            //goal value
            19,

            //start value
            3,

            //operations
            //addition
            new LevelTaskData(OperationType.ADDITION, 8, true),
            //subtraction
            new LevelTaskData(OperationType.SUBTRACT, 6, true),
            //multiplication
            new LevelTaskData(OperationType.MULTIPLY, -1, true),
            //division
            new LevelTaskData(OperationType.MULTIPLY, 2, true),

            //seconds to prepare
            0,

            //level time
            14,

            //unlock numbers
            new int[] { 4, 5, 15 },

            //playerExperience
            50,

            LevelType.PREMIUM
        );
    }
}
