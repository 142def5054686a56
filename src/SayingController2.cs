/*
 * Switches on one of 12 objects, picked at random in Start. It uses the same chain of equality
 * tests, with a draw from 1 to 12 stored in random.
 */
using UnityEngine;

public partial class SayingController2 : MonoBehaviour {

	public int random;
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

	public SayingController2()
	{
	}
	
	public virtual void Start()
	{
		// The integer Random.Range excludes 13, so each of 1 through 12 is equally likely; a draw
		// of 4, for example, activates s4.
		random = Random.Range(1, 13);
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
													// Reached only by a draw of 12, the last value left
													// after the earlier tests.
													s12.SetActive(true);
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
	
	public virtual void Update()
	{
	}

}
