/*
 * Arranges a particle system's particles in a ring, giving each slot a random radius and angle,
 * then drifts each particle clockwise by a small random angle every frame. Arrays are sized to
 * maxParticles in Awake, filled in Start, and indexed by the particle slot order GetParticles
 * returns.
 */
using UnityEngine;

public class ParticleHalo : MonoBehaviour {
    ParticleSystem par;
    ParticleSystem.Particle[] arrPar;
    int arrCount = 0;
    float[] haloAngle;
    float[] haloRadius;
    const float m_MaxRadius = 0.6f;
    const float m_MinRadius = 0.4f;
    void Awake()
    {
        par = GetComponent<ParticleSystem>();
        arrPar = new ParticleSystem.Particle[par.main.maxParticles];
        haloAngle = new float[par.main.maxParticles];
        haloRadius = new float[par.main.maxParticles];
    }
    // Use this for initialization
    void Start () {
        InitParticles();
	}
	
	// Update is called once per frame
	void Update () {
        if (par)
        {
            arrCount = par.GetParticles(arrPar);
            for (int i = 0; i < arrCount; i++)
            {
                // Random step of up to 0.0111 radians per frame; subtracting it moves the angle
                // clockwise.
                haloAngle[i] -= Random.Range(0, 0.0111111111111f);
                // Overrides whatever position the system's own motion produced, placing the
                // particle on its circle in the XY plane at z 0.
                arrPar[i].position = new Vector3(haloRadius[i] * Mathf.Cos(haloAngle[i]), haloRadius[i] * Mathf.Sin(haloAngle[i]), 0);
            }
            par.SetParticles(arrPar, arrCount);
        }
    }
    public void InitParticles()
    {
        for (int i = 0; i < par.main.maxParticles; i++)
        {
            float fAvgMax = Random.Range(1f,1.25f);
            float fAvgMin = Random.Range(0.83333333333f,1f);
            // Bounds span 0.4 to 0.5 low and 0.5 to 0.6 high (0.4×1.25, 0.6×0.8333), keeping radii
            // within 0.4 to 0.6.
            haloRadius[i] = Random.Range(m_MinRadius * fAvgMax, m_MaxRadius * fAvgMin);//向半径范围内随机生成圆环半径
            haloAngle[i] = Random.Range(0f, 360f) * Mathf.Deg2Rad;//随机生成出现角度
            arrPar[i].position = new Vector3(haloRadius[i] * Mathf.Cos(haloAngle[i]), haloRadius[i] * Mathf.Sin(haloAngle[i]), 0);
        }
    }
}
