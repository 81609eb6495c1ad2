/*
 * The four arithmetic operations: add, subtract, multiply and divide.
 */
using UnityEngine;

public enum OperationType {
	ADDITION,
	SUBTRACT,
	MULTIPLY,
	DIVIDE
}
