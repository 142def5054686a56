/*
 * Switches on one of 23 objects, picked at random when the component starts. Start draws an
 * integer from 1 to 23 and stores it in random. It then walks a chain of equality tests and calls
 * SetActive(true) on the matching slot. The other 22 objects are left as they are, and nothing
 * runs after Start.
 */
using UnityEngine;

public partial class SayingController : MonoBehaviour {

	/// <summary>
	/// Holds the number drawn in Start, so the chosen slot can be read in the Inspector afterward.
	/// </summary>
	public int random;
	/// <summary>
	/// Each slot should be assigned before Start, though only the slot whose number is drawn is
	/// used.
	/// </summary>
	public GameObject s1;
	public GameObject s2;
	public GameObject s3;
	public GameObject s4;
	public GameObject s5;
	public GameObject s6;
	public GameObject s7;
	public GameObject s8;
	public GameObject s9;
	public GameObject s10;
	public GameObject s11;
	public GameObject s12;
	public GameObject s13;
	public GameObject s14;
	public GameObject s15;
	public GameObject s16;
	public GameObject s17;
	public GameObject s18;
	public GameObject s19;
	public GameObject s20;
	public GameObject s21;
	public GameObject s22;
	public GameObject s23;

	public SayingController()
	{
	}
	
	public virtual void Start()
	{
		// The integer overload of Random.Range excludes its maximum, so 24 yields 1 through 23,
		// each equally likely; changing the number of slots means changing this bound too.
		random = Random.Range(1, 24);
		// For example, a draw of 7 fails the tests for 1 through 6, activates s7, and skips every
		// later branch, so exactly one object is switched on.
		if(random == 1)
		{
			s1.SetActive(true);
		}
else
		{
			if(random == 2)
			{
				s2.SetActive(true);
			}
else
			{
				if(random == 3)
				{
					s3.SetActive(true);
				}
else
				{
					if(random == 4)
					{
						s4.SetActive(true);
					}
else
					{
						if(random == 5)
						{
							s5.SetActive(true);
						}
else
						{
							if(random == 6)
							{
								s6.SetActive(true);
							}
else
							{
								if(random == 7)
								{
									s7.SetActive(true);
								}
else
								{
									if(random == 8)
									{
										s8.SetActive(true);
									}
else
									{
										if(random == 9)
										{
											s9.SetActive(true);
										}
else
										{
											if(random == 10)
											{
												s10.SetActive(true);
											}
else
											{
												if(random == 11)
												{
													s11.SetActive(true);
												}
else
												{
													if(random == 12)
													{
														s12.SetActive(true);
													}
else
													{
														if(random == 13)
														{
															s13.SetActive(true);
														}
else
														{
															if(random == 14)
															{
																s14.SetActive(true);
															}
else
															{
																if(random == 15)
																{
																	s15.SetActive(true);
																}
else
																{
																	if(random == 16)
																	{
																		s16.SetActive(true);
																	}
else
																	{
																		if(random == 17)
																		{
																			s17.SetActive(true);
																		}
else
																		{
																			if(random == 18)
																			{
																				s18.SetActive(true);
																			}
else
																			{
																				if(random == 19)
																				{
																					s19.SetActive(true);
																				}
else
																				{
																					if(random == 20)
																					{
																						s20.SetActive(true);
																					}
else
																					{
																						if(random == 21)
																						{
																							s21.SetActive(true);
																						}
else
																						{
																							if(random == 22)
																							{
																								s22.SetActive(true);
																							}
else
																							{
																								// Only 23 can reach this last else, because the
																								// range stops there.
																								s23.SetActive(true);
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Empty, so the pick made in Start never changes while the object lives.
	/// </summary>
	public virtual void Update()
	{
	}

}
