/*
 * Finds the shortest chain of level tasks that turns the current number into the level's final
 * number, and reports the direction of its first step through a callback. calculateDirection runs
 * findPath on a background thread, then joins it at once, so the caller waits until the search is
 * done. findPath is A* with a zero heuristic, so every task costs one move and nodes are expanded
 * in order of move count, with a cap on expansions. The path comes back from target to start.
 * onPathFound takes the element just before the start, and getDirection finds the task that
 * produces it.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Threading;

public class AStarPathFinder {

    public delegate void CalculationDone(TouchDirection direction);

    public delegate void PathFound(List<long> foundPath, CalculationDone callback, long currentNumber, Dictionary<TouchDirection, LevelTaskData> operations);

    public static void calculateDirection(long currentNumber, GenericLevel currentLevel, CalculationDone callback, int currentNumberOfMoves) {
        // The capacity only preallocates. findPath replaces this list through the ref only when
        // the target is reached, so an unfinished search leaves it empty.
        List<long> foundPath = new List<long>(31);
        ThreadStart threadStart = delegate () {
            findPath(currentNumber, currentLevel, ref foundPath);
        };
        Thread thread = new Thread(threadStart);
        thread.IsBackground = true;
        thread.Start();
        // Join blocks until findPath returns, so foundPath is complete before onPathFound reads
        // it.
        thread.Join();
        onPathFound(foundPath, callback, currentNumber, currentLevel, currentNumberOfMoves);
    }

    static void onPathFound(List<long> foundPath, CalculationDone callback, long currentNumber, GenericLevel currentLevel, int currentNumberOfMoves) {
        if (foundPath == null || foundPath.Count == 0) {
            callback(TouchDirection.None);
        } else if (foundPath.Count == 1) {
            Debug.LogError("Something wrong with calculated path currNumber" + currentNumber + " finalNumber " + currentLevel.getFinalNumber() + " tasks left:" + currentLevel.taskData[TouchDirection.Left] + " right:" + currentLevel.taskData[TouchDirection.Right] + " down:" + currentLevel.taskData[TouchDirection.Down] + " up:" + currentLevel.taskData[TouchDirection.Up]);
            callback(TouchDirection.None);
        } else {
            // The path is ordered from target back to start, so the last element is currentNumber
            // and the one before it is the first step; for the path [20, 10, 5] found from 5, this
            // gives 10.
            long nextNumber = foundPath[foundPath.Count - 2];
            callback(getDirection(currentNumber, nextNumber, currentLevel.taskData));
        }
    }

    /// <summary>
    /// Applies each task to currentNumber and returns the first direction whose result equals
    /// nextNumber, in dictionary enumeration order. A task that throws UnityException counts as not
    /// applicable, and None is returned when no task matches.
    /// </summary>
    static TouchDirection getDirection(long currentNumber, long nextNumber, Dictionary<TouchDirection, LevelTaskData> operations) {
        foreach (TouchDirection direction in operations.Keys) {
            try {
                long calculatedNumber = operations[direction].getTask()(currentNumber);
                if (calculatedNumber == nextNumber) {
                    return direction;
                }
            } catch (UnityException) {
                continue;
            }
        }
        return TouchDirection.None;
    }

    public static void findPath(long currentNumber, GenericLevel currentLevel, ref List<long> foundPath) {

        // The expansion budget is 2 raised to (last star segment + 2), with the exponent capped at
        // 10. For a last segment of 5 this gives 2^7 = 128; any segment of 8 or more gives 1024.
        int maxIterations = currentLevel.getStarSegments()[currentLevel.getStarSegments().Length - 1] + 2;
        int maxOprs = (int)Mathf.Pow(2, maxIterations > 10 ? 10 : maxIterations);

        Dictionary<long, bool> closedSet = new Dictionary<long, bool>(128);
        Dictionary<long, bool> openSet = new Dictionary<long, bool>(128);

        Dictionary<long, long> cameFrom = new Dictionary<long, long>(128);
        Dictionary<long, long> gScore = new Dictionary<long, long>(128);
        Dictionary<long, long> fScore = new Dictionary<long, long>(128);

        gScore[currentNumber] = 0;
        // The heuristic is zero, so fScore equals gScore, the number of moves from the start.
        fScore[currentNumber] = gScore[currentNumber]; // heuristic
        openSet[currentNumber] = true;

        int opr = 0;

        while (openSet.Count != 0) {
            // opr is checked before it is incremented, so at most maxOprs + 1 nodes are expanded.
            // After a break, foundPath is left as it was.
            if (opr > maxOprs) {
                break;
            }
            opr++;
            // Picks the open node with the fewest moves so far.
            long current = getLowestFValueNode(openSet, fScore);
            if (current == currentLevel.getFinalNumber()) {
                foundPath = recontructPath(current, cameFrom);
                return;
            }
            openSet.Remove(current);
            closedSet[current] = true;

            foreach (LevelTaskData direction in currentLevel.taskData.Values) {

                long neighbour;
                try {
                    // A task that throws UnityException cannot be applied to this number, so that
                    // neighbour is skipped.
                    neighbour = direction.getTask()(current);
                } catch (UnityException) {
                    continue;
                }

                if (closedSet.ContainsKey(neighbour)) {
                    continue;
                }

                long tempGScore = gScore[current] + 1;
                // Records the neighbour when it is first seen or when this route reaches it in
                // fewer moves, updating both its predecessor and its score.
                if (!openSet.ContainsKey(neighbour) || (gScore.ContainsKey(neighbour) && tempGScore < gScore[neighbour])) {
                    cameFrom[neighbour] = current;
                    gScore[neighbour] = tempGScore;
                    fScore[neighbour] = gScore[neighbour]; // heuristic

                    if (!openSet.ContainsKey(neighbour)) {
                        openSet[neighbour] = true;
                    }
                }
            }
        }
        // path not found
    }

    /// <summary>
    /// Follows cameFrom links from the target back to the start. The start has no entry, so the
    /// loop stops there, and the list runs from target first to start last.
    /// </summary>
    static List<long> recontructPath(long current, Dictionary<long, long> cameFrom) {
        List<long> path = new List<long>();
        path.Add(current);
        while (cameFrom.ContainsKey(current)) {
            current = cameFrom[current];
            path.Add(current);
        }
        return path;
    }

    /// <summary>
    /// Does a linear scan of the open set and keeps the first node with a strictly smaller fScore,
    /// starting from a minimum of 1000000.
    /// </summary>
    static long getLowestFValueNode(Dictionary<long, bool> openSet, Dictionary<long, long> fScore) {
        long minFValue = 1000000; 
        long minFValueNode = 0;
        foreach (long node in openSet.Keys) {
            if (fScore[node] < minFValue) {
                minFValueNode = node;
                minFValue = fScore[node];
            }
        }

        return minFValueNode;
    }
}
