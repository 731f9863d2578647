/*
 * Each physics step, computes the player's place among three cars into a static that PositionText
 * and yarisbitis read. Laps are compared first, then the next-checkpoint index, then the distance
 * to that checkpoint, where the smaller distance ranks higher. The blocks run in order, and a
 * later matching block overwrites position; when no block matches, the value from the last step
 * stays.
 */
using UnityEngine;

public class siralama : MonoBehaviour {

	public static int position;
	void FixedUpdate () {

		// Laps alone decide here: behind both cars gives 3, ahead of both gives 1, and between
		// them gives 2.
		if (CarCheckpoint.currentLap < CarCheckpointAI.currentLap && CarCheckpoint.currentLap < CarCheckpointAI2.currentLap) {
						position = 3;
				}
		if (CarCheckpoint.currentLap < CarCheckpointAI.currentLap && CarCheckpoint.currentLap > CarCheckpointAI2.currentLap ||CarCheckpoint.currentLap > CarCheckpointAI.currentLap && CarCheckpoint.currentLap < CarCheckpointAI2.currentLap) {
			position = 2;
				}
		if (CarCheckpoint.currentLap > CarCheckpointAI.currentLap && CarCheckpoint.currentLap > CarCheckpointAI2.currentLap) {
				position = 1;
				}

		// The player is tied on laps with exactly one AI car and is strictly ahead of, or behind,
		// the other. The tie is broken by checkpoint index and then distance.
		if (CarCheckpoint.currentLap == CarCheckpointAI.currentLap&& CarCheckpoint.currentLap > CarCheckpointAI2.currentLap || CarCheckpoint.currentLap == CarCheckpointAI2.currentLap&& CarCheckpoint.currentLap > CarCheckpointAI.currentLap || CarCheckpoint.currentLap == CarCheckpointAI.currentLap&& CarCheckpoint.currentLap < CarCheckpointAI2.currentLap || CarCheckpoint.currentLap == CarCheckpointAI2.currentLap&& CarCheckpoint.currentLap < CarCheckpointAI.currentLap) {
						// The untied car's lap sets the range: when the player is behind it, the
						// place can only be 2 or 3; when ahead of it, only 1 or 2.
						if (CarCheckpoint.currentLap == CarCheckpointAI.currentLap) {
								if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint) {
										if (CarCheckpoint.currentLap < CarCheckpointAI2.currentLap) {
												position = 3;
										}
										if (CarCheckpoint.currentLap > CarCheckpointAI2.currentLap) {
												position = 2;
										}
								}
								if (CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint) {
										if (CarCheckpoint.currentLap < CarCheckpointAI2.currentLap) {
												position = 2;
										}
										if (CarCheckpoint.currentLap > CarCheckpointAI2.currentLap) {
												position = 1;
										}
								}
								if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint) {
										if (CarCheckpoint.currentLap < CarCheckpointAI2.currentLap) {
												// Both cars are heading for the same checkpoint. For
												// example, a player dist of 40 against 25 means the
												// player is farther from it, so the place is 3 here.
												if (CarCheckpoint.dist > CarCheckpointAI.dist) {
														position = 3;
												}
												// Equal distances match neither test, so position
												// keeps its previous value.
												if (CarCheckpoint.dist < CarCheckpointAI.dist) {
														position = 2;
												}
										}

										if (CarCheckpoint.currentLap > CarCheckpointAI2.currentLap) {
												if (CarCheckpoint.dist > CarCheckpointAI.dist) {
														position = 2;
												}
												if (CarCheckpoint.dist < CarCheckpointAI.dist) {
														position = 1;
												}
										}
								}
						}
			// Mirrors the block above, with the two AI cars swapped.
			if (CarCheckpoint.currentLap == CarCheckpointAI2.currentLap) {
				if (CarCheckpoint.currentCheckpoint < CarCheckpointAI2.currentCheckpoint) {
					if (CarCheckpoint.currentLap < CarCheckpointAI.currentLap) {
						position = 3;
					}
					if (CarCheckpoint.currentLap > CarCheckpointAI.currentLap) {
						position = 2;
					}
				}
				if (CarCheckpoint.currentCheckpoint > CarCheckpointAI2.currentCheckpoint) {
					if (CarCheckpoint.currentLap < CarCheckpointAI.currentLap) {
						position = 2;
					}
					if (CarCheckpoint.currentLap > CarCheckpointAI.currentLap) {
						position = 1;
					}
				}
				if (CarCheckpoint.currentCheckpoint == CarCheckpointAI2.currentCheckpoint) {
					if (CarCheckpoint.currentLap < CarCheckpointAI.currentLap) {
						if (CarCheckpoint.dist > CarCheckpointAI2.dist) {
							position = 3;
						}
						if (CarCheckpoint.dist < CarCheckpointAI2.dist) {
							position = 2;
						}
					}
					
					if (CarCheckpoint.currentLap > CarCheckpointAI.currentLap) {
						if (CarCheckpoint.dist > CarCheckpointAI2.dist) {
							position = 2;
						}
						if (CarCheckpoint.dist < CarCheckpointAI2.dist) {
							position = 1;
						}
					}
				}
			}
		}
		// All three cars are on the same lap, so the checkpoint index decides, and distance breaks
		// any tie.
		if (CarCheckpoint.currentLap == CarCheckpointAI.currentLap && CarCheckpoint.currentLap == CarCheckpointAI2.currentLap) {
					if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint < CarCheckpointAI2.currentCheckpoint) {
						position = 3;
				}
					// Exactly one AI car on a later checkpoint gives 2; the two sides of the or
					// cover which car it is.
					if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint > CarCheckpointAI2.currentCheckpoint || CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint < CarCheckpointAI2.currentCheckpoint) {
						position = 2;
				}
				if (CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint > CarCheckpointAI2.currentCheckpoint) {
						position = 1;
					}
					// All three cars are heading for the same checkpoint, so distance alone ranks
					// them, with the smallest being 1.
					if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint == CarCheckpointAI2.currentCheckpoint) {
						if (CarCheckpoint.dist > CarCheckpointAI.dist && CarCheckpoint.dist > CarCheckpointAI2.dist) {
								position = 3;
						}
						if (CarCheckpoint.dist < CarCheckpointAI.dist && CarCheckpoint.dist > CarCheckpointAI2.dist ||CarCheckpoint.dist > CarCheckpointAI.dist && CarCheckpoint.dist < CarCheckpointAI2.dist) {
								position = 2;
						}	
						if (CarCheckpoint.dist < CarCheckpointAI.dist && CarCheckpoint.dist < CarCheckpointAI2.dist) {
								position = 1;
						}
					}
					// The player is tied on checkpoint with the first AI car only, and ai2onde
					// adds a place when the second AI car is on a later checkpoint. For example,
					// when the player is nearer than the first AI car and the second is one
					// checkpoint ahead, the place is 1 + 1 = 2.
					if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint != CarCheckpointAI2.currentCheckpoint) {
						int ai2onde = CarCheckpoint.currentCheckpoint < CarCheckpointAI2.currentCheckpoint ? 1 : 0;
						if (CarCheckpoint.dist > CarCheckpointAI.dist) {
								position = 2 + ai2onde;
						}
						if (CarCheckpoint.dist < CarCheckpointAI.dist) {
								position = 1 + ai2onde;
						}
					}
					// Mirrors the block above, with the AI cars swapped.
					if (CarCheckpoint.currentCheckpoint == CarCheckpointAI2.currentCheckpoint && CarCheckpoint.currentCheckpoint != CarCheckpointAI.currentCheckpoint) {
						int ai1onde = CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint ? 1 : 0;
						if (CarCheckpoint.dist > CarCheckpointAI2.dist) {
								position = 2 + ai1onde;
						}
						if (CarCheckpoint.dist < CarCheckpointAI2.dist) {
								position = 1 + ai1onde;
						}
					}
			}
}
	}
